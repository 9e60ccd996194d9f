/*
 * Runs the main window, which hosts drawing editors and 3D editors as tabbed documents that all
 * share one set of layer, property, map-making and statistics dock panels and one status bar.
 * Files reach OpenFile from the command line, the open dialog, the recent-file menu, drag and drop
 * and editors asking to open another file; each new editor is wired to the shared panels, then
 * added as a tab, and its ribbon is merged into the main ribbon. The Merge and UnMerge handlers
 * move the shared panels to whichever editor is active and copy its panel visibility into the
 * three toggle switches. Startup runs in this order: the constructor, then Load (machine check,
 * saved layout, recent files, login, dependency checks), then Shown (opens the start file).
 * Closing asks every tab in turn and can cancel the whole shutdown.
 */
using DevExpress.XtraBars.Docking2010.Views;

namespace IxnoNia
{
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Longest tab caption TabName keeps, in characters.
        /// </summary>
        const int TABMAXLENGTH = 10;
        /// <summary>
        /// Created once in the constructor; DoLogin runs in FormMain_Load and LogOut in
        /// FormMain_FormClosed.
        /// </summary>
        private readonly FlexenabledLic.LicHelp licHelp;
        private FileDropHandler fileDroper;


        public FormMain()
        {
            // Must run first: every panel, button and view used below is created by
            // InitializeComponent.
            InitializeComponent();

            // The designer leaves the view's Ribbon null, so the ribbon link is made here at run
            // time.
            tabbedView1.Ribbon = ribbonControl1;
            tabbedView1.InvalidDocumentTypes.Add(typeof(DevExpress.XtraBars.Docking.FloatForm));

            licHelp = new FlexenabledLic.LicHelp("KEPlatform");

            // Closing a panel with its own close button would otherwise leave its toggle switch
            // checked; each of these handlers clears the matching switch.
            dckPanelProperty.ClosedPanel += (_, _) =>
            {
                btnViewProperty.Checked = false;
            };
            dckPanelLayer.ClosedPanel += (_, _) =>
            {
                btnViewLayer.Checked = false;
            };
            dckPanelStatic.ClosedPanel += (_, _) =>
            {
                btnViewStatic.Checked = false;
            };

            // Overrides the designer's minimum width of 830 for the ribbon options menu.
            ribbonControl1.OptionsMenuMinWidth = 0;

            // With KeyPreview on, the form sees key presses aimed at child controls, so the Ctrl
            // shortcuts in OnKeyUp work while a drawing has focus.
            KeyPreview = true;
        }

        /// <summary>
        /// 检查DLL是否存在且是否损坏
        /// 如果DLL不存在或损坏，会抛出异常: System.ComponentModel.Win32Exception
        /// </summary>
        /// <param name="dllName"></param>
        /// <exception cref="System.ComponentModel.Win32Exception"></exception>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// Paired with LoadLibrary so ValidateDll releases the module it loaded just to test it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Loading the library makes Windows resolve its imports, so a file that exists but is
        /// damaged or lacks its own dependencies fails here, not later. The Win32Exception carries
        /// the GetLastWin32Error code, and the handle is always freed in finally, so success leaves
        /// nothing loaded.
        /// </summary>
        private static void ValidateDll(string dllName)
        {
            // 检查DLL是否存在
            var dllPath = System.IO.Path.Combine(Application.StartupPath, dllName);

            // 加载DLL到内存
            IntPtr handle = IntPtr.Zero;
            try
            {
                handle = LoadLibrary(dllPath);
                if (handle == IntPtr.Zero)
                {
                    throw new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
                }

            }
            finally
            {
                // 释放句柄
                if (handle != IntPtr.Zero)
                {
                    FreeLibrary(handle);
                }
            }
        }

        /// <summary>
        /// Handles the KeyUp event to perform custom actions for save, open, and new file keyboard shortcuts.
        /// </summary>
        /// <param name="e">The event data containing information about the key that was released.</param>
        /// <remarks>
        /// This method overrides the base class's OnKeyUp behavior to add keyboard shortcuts:
        /// - Ctrl+S: Triggers the save operation for the current form
        /// - Ctrl+O: Triggers the file open operation
        /// - Ctrl+N: Triggers the new file creation operation
        /// All shortcuts require the Control key modifier to be pressed.
        /// </remarks>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+S or Ctrl+Alt+O do nothing.
            // Ctrl+S saves the active drawing straight through SaveFile; unlike the ribbon save
            // button, this path leaves the recent-file list as it is.
            if (e.KeyCode == Keys.S && e.Modifiers == Keys.Control)
            {
                CurrentForm?.SaveFile();
            }
            else if (e.KeyCode == Keys.O && e.Modifiers == Keys.Control)
            {
                // Passes null event args; the open and new handlers never read them.
                this.btnFileOpen_ItemClick(this, null);
            }
            else if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control)
            {
                this.btnFileNew_ItemClick(this, null);
            }
        }

        /// <summary>
        /// Layout file beside the executable; read in FormMain_Load and rewritten in
        /// FormMain_FormClosed.
        /// </summary>
        private readonly string fileLayout = System.IO.Path.Combine(Application.StartupPath, "layout.xml");

        /// <summary>
        /// Workspace key used for LoadWorkspace, ApplyWorkspace, CaptureWorkspace and
        /// SaveWorkspace; all four must use the same name.
        /// </summary>
        private readonly string workspaceName1 = "MyLayout";

        /// <summary>
        /// First command-line argument, trimmed; empty means no file is opened at startup.
        /// </summary>
        private readonly string startFile = string.Empty;
        /// <summary>
        /// Every command-line argument after the first, such as "/VTK:1.3" or "/ZC:35".
        /// </summary>
        private readonly System.Collections.Generic.List<string> lstArgs = [];

        /// <summary>
        /// 文件等宽度值
        /// </summary>
        public double ZColorWidth { get; set; } = 25.0;

        /// <summary>
        /// Set by a "/ZC" argument and cleared again by the next OpenFile, so only the editor
        /// opened for the start file gets batch Z-colour mode.
        /// </summary>
        bool batchSetZColorFlag = false;

        /// <summary>
        /// Stays null until FormMain_Load calls InitRecentConfig; SetRecent and ResetOpenMenu
        /// depend on it, so no file may be opened before Load.
        /// </summary>
        private GeoSigma.SigmaDrawerUtil.RecentFileConfig recentConfig = null;

        public GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig DrawerGlobalConfig { get; set; } = GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance;

        /// <summary>
        /// 文档编号。
        /// 每一次创建新文档后，编号加1
        /// </summary>
        private int documentIndex = 0;

        /// <summary>
        /// 是否取消关闭
        /// </summary>
        private bool isCloseCanceled = false;

        /// <summary>
        /// 启动参数解析。启动参数：     xxx.z /VTK:1.3 /ZC:35
        /// </summary>
        /// <param name="args"></param>
        public FormMain(string[] args) : this()
        {
            // Example: args "a.z /VTK:1.3 /ZC:35" gives startFile "a.z" and lstArgs ["/VTK:1.3",
            // "/ZC:35"]. The chained this() has already built the controls, so the switch below
            // exists.
            if (args.Length != 0)
            {
                this.startFile = args[0].Trim();
            }

            if (args.Length > 1)
            {
                lstArgs.Clear();
                for (int i = 1; i < args.Length; i++)
                {
                    lstArgs.Add(args[i]);
                }
            }

            // Shows the saved anti-aliasing setting on the toggle before the form appears.
            bbtnMeshAntiAlias.Checked = GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance.MeshNode.AntiAliasingEnable;
            this.ribbonControl1.OptionsMenuMinWidth = 0;

            // For an executable in <dir>, vtkPath becomes <dir>\vtk; it is passed to
            // GeoSigmaLib.SetDllDirectory before any 3D view is created.
            var path = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);

            var vtkFolderName = "vtk";
            var vtkPath = System.IO.Path.Combine(path, vtkFolderName);

            GeoSigmaDrawLib.GeoSigmaLib.SetDllDirectory(vtkPath);

        }


        /// <summary>
        /// Docked active document first, then a floating one. The "as" cast gives null when the
        /// active tab is a 3D editor, so callers treat a 3D tab the same as no drawing at all.
        /// </summary>
        private UCDrawEdit CurrentForm
        {
            get
            {
                if (tabbedView1.ActiveDocument != null)
                {
                    return tabbedView1.ActiveDocument.Control as UCDrawEdit;
                }
                else if (tabbedView1.ActiveFloatDocument != null)
                {
                    return tabbedView1.ActiveFloatDocument.Control as UCDrawEdit;
                }
                else
                    return null;
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            fileDroper = new FileDropHandler(this);

            // Any positive result ends the program; only codes 1 and 2 show a message first.
            int validate = GeoSigmaDrawLib.Security.MachineValidate();
            if (validate > 0)
            {
                if (validate == 1)
                {
                    System.Windows.Forms.MessageBox.Show("运行错误(E001)，请联系服务人员！");
                }
                else if (validate == 2)
                {
                    System.Windows.Forms.MessageBox.Show("运行错误(E002)，系统时间有问题！\r\n检测到系统时间被非正常修改！", "软件保护");
                }
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                try
                {
                    this.workspaceManager1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
                    // Ribbon serialization is turned off so the saved workspace restores docking
                    // and panel layout but never the ribbon's own layout.
                    DevExpress.Utils.WorkspaceManager.SetSerializationEnabled(this.ribbonControl1, false, false);
                    if (this.workspaceManager1.LoadWorkspace(workspaceName1, fileLayout, true))
                    {
                        this.workspaceManager1.ApplyWorkspace(workspaceName1);
                        // Resets the layer panel caption after the saved workspace has been
                        // applied.
                        this.dckPanelLayer.Text = "图层";
                    }

                    InitRecentConfig();
                }
                finally
                {
                    // In finally, so login happens even if loading the layout throws; that
                    // exception still propagates afterwards, which skips CheckEnvironment.
                    this.licHelp.DoLogin();
                }
                CheckEnvironment();
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the recent-file list exists before OpenFile calls SetRecent.
            LoadStartFile();
            // The designer hides the status bar; it appears only once the start file has been
            // handled.
            this.ribbonStatusBar1.Visible = true;
        }

        private void InitRecentConfig()
        {
            this.recentConfig = new GeoSigma.SigmaDrawerUtil.RecentFileConfig();
            ResetOpenMenu();
        }

        private void LoadStartFile()
        {
            if (string.IsNullOrEmpty(startFile))
            {
                return;
            }
            string ext = System.IO.Path.GetExtension(startFile);
            // Cases, traced: with no switches the file opens normally. "x.xyz /VTK:1" opens a 3D
            // view. "a.z /ZC:35" sets width 35 and opens with setZColor. With extra arguments that
            // match neither case, such as "a.z /FOO", nothing is opened. Switch names ignore case,
            // but the ".xyz" extension comparison does not.
            if (lstArgs.Count > 0)
            {
                var vtk = lstArgs.Find(it => it.ToUpper().StartsWith("/VTK"));
                if (ext == ".xyz" && !string.IsNullOrEmpty(vtk))
                {
                    OpenVtkView();
                }
                else
                {
                    var zcColor = lstArgs.Find(it => it.ToUpper().StartsWith("/ZC"));
                    if (!string.IsNullOrEmpty(zcColor))
                    {
                        // "/ZC" without a colon, or with a value that is no whole number such as
                        // "35.5", keeps the current width of 25 but still turns on the batch flag.
                        int index = zcColor.IndexOf(':');
                        if (index > 0 && int.TryParse(zcColor.Substring(index + 1), out int width))
                        {
                            ZColorWidth = width;
                        }
                        batchSetZColorFlag = true;
                        OpenFile(startFile, true);
                        lstArgs.Clear();
                    }
                }
            }
            else
            {
                OpenFile(startFile);
            }
        }

        /// <summary>
        /// Needs the active tab to be a drawing editor, because CurrentForm is used without a null
        /// check. The element properties in the editor's property control become the main-mesh
        /// properties, and then they are pushed to the linked 3D editor too if it is still alive.
        /// </summary>
        public void SetVtkMainMesh(string filePath, nint pMesh)
        {
            CurrentForm.SetVtkMainMesh(pMesh);
            CurrentForm.MainMeshProperty = CurrentForm.PropertyControl.ElementProperty;

            var vtkEdit = CurrentForm.VtkEdit;
            if (vtkEdit != null && !vtkEdit.IsDisposed)
            {
                vtkEdit.VtkMainMesh = pMesh;
                vtkEdit.SetMainMeshProperty(CurrentForm.MainMeshProperty);
                vtkEdit.PropertyControl.SelectedObject = vtkEdit.VtkProerty;
            }
        }

        /// <summary>
        /// Handed to each drawing editor as CloseVtkEvent so the editor can take its 3D tab out of
        /// the view.
        /// </summary>
        private void CloseVtkHandler(UCVtkEdit vtkEdit)
        {
            this.tabbedView1.RemoveDocument(vtkEdit);
        }

        /// <summary>
        /// The 3D editor gets the same shared panels and status bar as the drawing editors. Each
        /// call replaces the view's OtherDocumentActivated callback with this editor's, so only the
        /// newest 3D editor receives it.
        /// </summary>
        private UCVtkEdit NewVtkEdit()
        {
            UCVtkEdit vtkEdit = new UCVtkEdit();
            vtkEdit.LayerPanel = this.dckPanelLayer;
            vtkEdit.PropertyPanel = this.dckPanelProperty;
            vtkEdit.StatisticPanel = this.dckPanelStatic;
            vtkEdit.DrawerStatusBar = this.ribbonControl1.StatusBar;
            this.ribbonControl1.MergeRibbon(vtkEdit.RibbonControlMain);
            this.tabbedView1.OtherDocumentActivated = vtkEdit.AfterDocumentActived;
            return vtkEdit;
        }

        /// <summary>
        /// Opens the 3D view of the drawing that raised the event, linked both ways with it.
        /// </summary>
        private void ShowVtk(object sender, DrawerViewEvent.UCDraw.ShowVtkEventArgs e)
        {
            var drawEdit = sender as UCDrawEdit;
            UCVtkEdit vtkEdit = NewVtkEdit();
            // Both links are set before data is loaded, so either editor can reach the other
            // during loading.
            vtkEdit.DrawEdit = drawEdit;
            drawEdit.VtkEdit = vtkEdit;
            DevExpress.XtraBars.Docking2010.Views.BaseDocument doc = this.tabbedView1.AddDocument(vtkEdit);
            // Caption: the drawing's name cut to 10 characters, followed by the 3D suffix.
            doc.Caption = this.TabName(drawEdit.Text) + "三维";
            // Shown before InitTreeList and the data calls, which run in this order: tree, mesh,
            // mesh properties, drawing data, then the drawing's 3D settings.
            vtkEdit.Show();
            vtkEdit.InitTreeList(e);
            vtkEdit.SetMainMesh(drawEdit.VtkMainMesh);
            vtkEdit.SetMainMeshProperty(drawEdit.MainMeshProperty);
            vtkEdit.ShowDrawData(drawEdit.FileFullName);
            drawEdit.SetVtkSettings(vtkEdit);
            vtkEdit.PropertyControl.SelectedObject = vtkEdit.VtkProerty;
        }

        private void OpenVtkView()
        {
            UCVtkEdit vtkEdit = NewVtkEdit();
            DevExpress.XtraBars.Docking2010.Views.BaseDocument doc = this.tabbedView1.AddDocument(vtkEdit);
            vtkEdit.Show();
            // Clears earlier handlers so that only the handler below reacts when the view reports
            // it has shown.
            vtkEdit.ClearVtkShowEventHandler();
            this.splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription("正在打开三维...");
            this.SuspendLayout();
            // Attached before ShowXyzData is called, so the wait form closes even if the event is
            // raised during that call.
            vtkEdit.VtkShowEventHandler += (sender, e) =>
            {
                this.splashScreenManager1.CloseWaitForm();
            };
            vtkEdit.ShowXyzData(startFile);
            // Unlike other tabs, this caption uses the full startFile string with no truncation.
            doc.Caption = startFile + "三维";

            this.ResumeLayout();

        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Captures the current docking layout under the shared workspace name, then writes it
            // to layout.xml for the next start.
            this.workspaceManager1.CaptureWorkspace(workspaceName1, true);
            this.workspaceManager1.SaveWorkspace(workspaceName1, fileLayout, true);
            licHelp.LogOut();
        }

        private void ribbonControl1_Merge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
            DevExpress.XtraBars.Ribbon.RibbonControl mergedChild = e.MergedChild;
            // The child ribbon is undocked so it does not take space inside the editor while its
            // items are shown in the main ribbon.
            mergedChild.Dock = DockStyle.None;

            // Both editor types get the same steps: hide their own view group, take over the
            // shared panels, then copy each panel's visibility into the matching toggle switch,
            // setting Checked only when it differs.
            if (mergedChild.Parent is UCDrawEdit)
            {
                var uc = mergedChild.Parent as UCDrawEdit;
                uc.ViewGroupVisible = false;
                uc.MergePanels();
                if (btnViewProperty.Checked != uc.PropertyPanelVisible)
                {
                    btnViewProperty.Checked = uc.PropertyPanelVisible;
                }
                if (btnViewLayer.Checked != uc.LayerPanelVisible)
                {
                    btnViewLayer.Checked = uc.LayerPanelVisible;
                }
                if (btnViewStatic.Checked != uc.StatisticPanelVisible)
                {
                    btnViewStatic.Checked = uc.StatisticPanelVisible;
                }
            }
            else if (mergedChild.Parent is UCVtkEdit)
            {
                var uc = mergedChild.Parent as UCVtkEdit;
                uc.ViewGroupVisible = false;
                uc.MergePanels();
                if (btnViewProperty.Checked != uc.PropertyPanelVisible)
                {
                    btnViewProperty.Checked = uc.PropertyPanelVisible;
                }
                if (btnViewLayer.Checked != uc.LayerPanelVisible)
                {
                    btnViewLayer.Checked = uc.LayerPanelVisible;
                }
                if (btnViewStatic.Checked != uc.StatisticPanelVisible)
                {
                    btnViewStatic.Checked = uc.StatisticPanelVisible;
                }
            }
        }

        private void ribbonControl1_UnMerge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
            // Failures while handing panels back are only traced, so switching tabs or closing one
            // is never interrupted.
            try
            {
                DevExpress.XtraBars.Ribbon.RibbonControl mergedChild = e.MergedChild;

                if (mergedChild.Parent is UCDrawEdit)
                {
                    var uc = mergedChild.Parent as UCDrawEdit;
                    uc.UnMergePanels();
                }
                else if (mergedChild.Parent is UCVtkEdit)
                {
                    var uc = mergedChild.Parent as UCVtkEdit;
                    uc.UnMergePanels();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }

        private void ribbonControl1_ShowCustomizationMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e)
        {
            // Suppresses the ribbon's right-click customization menu.
            e.ShowCustomizationMenu = false;
        }

        /// <summary>
        /// Looks only at drawing editors; the path comparison uses the current culture and ignores
        /// case, so "A.Z" matches an open "a.z". On a match that tab is activated and true
        /// returned, so the caller opens nothing.
        /// </summary>
        bool ActiveDoc(string fullFile)
        {
            var doc = docManager.View.Documents.FirstOrDefault(it =>
            {
                var uc = it.Control as UCDrawEdit;
                if (uc != null)
                {
                    if (fullFile.Equals(uc.FileFullName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                }
                return false;
            });

            if (doc != null)
            {
                this.docManager.View.Controller.Activate(doc);
                return true;
            }
            return false;
        }

        private void btnFileOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 用户选择要打开的文件
            string[] files = UCDraw.DocHelper.SelectMutiFiles();

            // Empty entries are skipped; each file goes through OpenFile on its own, so an already
            // open one is only activated.
            foreach (var file in files)
            {
                if (!string.IsNullOrEmpty(file))
                {
                    OpenFile(file);
                }
            }

        }

        private void TryRecoverFileWhenUnexpectedShutdown(UCDrawEdit drawEdit, string filePath)
        {
            // Asks only when a backup for this path exists. Choosing OK sets RecoverMode before
            // the editor loads the file, which is why this runs before uc.OpenFile.
            if (GeoSigmaDrawLib.GeoSigmaXY.SigmaDocBackupExists(filePath))
            {
                DialogResult result = MessageBox.Show("检测到文件异常关闭，是否恢复？", "恢复选项", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    drawEdit.DrawerView.ViewControl.Drawer.RecoverMode = true;
                }
            }
        }

        /// <summary>
        /// Returns true when the file is already open or was opened, and false after showing a
        /// failure message. setZColor is true only for the start file opened with "/ZC".
        /// </summary>
        private bool OpenFile(string strFile, bool setZColor = false)
        {
            if (ActiveDoc(strFile))
            {
                return true;
            }

            // 开一个新窗口方式打开
            UCDrawEdit uc = null;
            try
            {
                bool blret = false;
                uc = new UCDrawEdit();
                uc.OpenNewFile += OnOpenNewFile;
                uc.ShowVtkEvent = ShowVtk;
                uc.CloseVtkEvent = CloseVtkHandler;
                // Consumes the one-shot flag: the new editor gets true and the field is flipped
                // back to false for later opens.
                if (batchSetZColorFlag)
                {
                    uc.BatchSetZColorFlag = batchSetZColorFlag;
                    batchSetZColorFlag = !batchSetZColorFlag;
                }

                uc.LayerPanel = this.dckPanelLayer;
                uc.PropertyPanel = this.dckPanelProperty;
                uc.CreateMapPanel = this.dcpCreateMap;
                uc.StatisticPanel = this.dckPanelStatic;
                uc.DrawerStatusBar = this.ribbonControl1.StatusBar;

                TryRecoverFileWhenUnexpectedShutdown(uc, strFile);
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription("正在打开文件...");
                // Paired with ResumeLayout in finally, which runs on every exit from this try.
                this.SuspendLayout();
                // Width and anti-aliasing must be set before uc.OpenFile, since the editor reads
                // them while loading.
                uc.ZColorWidth = ZColorWidth;
                uc.EnableMeshPack = GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance.MeshNode.AntiAliasingEnable;
                blret = uc.OpenFile(strFile, setZColor);
                if (blret == false)
                {
                    // The wait form must be closed here, before the message box; the catch block
                    // only closes it when it is still visible.
                    this.splashScreenManager1.CloseWaitForm();
                    MessageBox.Show("打开文件" + strFile + "失败", "打开");
                    return false;
                }

                DevExpress.XtraBars.Docking2010.Views.BaseDocument doc = this.tabbedView1.AddDocument(uc);
                // The tab shows at most 10 characters; the tooltip holds the full text.
                doc.Caption = this.TabName(uc.Text);
                if (doc is DevExpress.XtraBars.Docking2010.Views.Tabbed.Document)
                {
                    (doc as DevExpress.XtraBars.Docking2010.Views.Tabbed.Document).Tooltip = uc.Text;
                }
                this.ribbonControl1.MergeRibbon(uc.ribbonMain, false);
                // A later "save as" of a new file adds the new path to the recent list.
                uc.NewFileSavedEvent += (fileName) =>
                {
                    SetRecent(fileName);
                };
                SetRecent(strFile);

                this.splashScreenManager1.CloseWaitForm();

                TestEventHandler(uc);

                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
                if (this.splashScreenManager1.IsSplashFormVisible)
                {
                    this.splashScreenManager1.CloseWaitForm();
                }
                // Cleanup for a failure partway through: the editor is removed from the view if it
                // was added, then disposed.
                if (uc != null)
                {
                    this.tabbedView1.RemoveDocument(uc);
                    uc.Dispose();
                }
                MessageBox.Show("打开文件" + strFile + "失败", "打开");
                return false;
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        string TabName(string caption)
        {
            // Example: a 13-character caption keeps its first 10 characters; a caption of 10 or
            // fewer is returned unchanged.
            return caption.Length > TABMAXLENGTH ? caption.Substring(0, TABMAXLENGTH) : caption;
        }

        void TestEventHandler(UCDrawEdit editor)
        {
            // Adds one command for well-group elements to the editor's common commands. Its
            // handler ignores args of any other type and only writes each selected element's name
            // and serial number to debug output.
            editor.DrawerView.InsertCommonCommand("克隆到其它井组", new EventHandler((obj, args) =>
            {
                var selectedArgs = args as GeoSigma.UCDraw.SelectedElementsArgs;
                if (selectedArgs == null)
                {
                    return;
                }

                var lstmesh = selectedArgs.Elements;
                if (lstmesh != null)
                {
                    foreach (var mesh in lstmesh)
                    {
                        System.Diagnostics.Debug.WriteLine(mesh.ElementName + ":" + mesh.SerialNoString);
                    }
                }
            }), true, GeoSigmaDrawLib.DrawElementType.TYPE_WELLGROUP);
        }

        private void btnFileNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frmNewWellPole = new GeoSigma.UCDraw.WellAndSection.FrmNewWellPole();
            frmNewWellPole.StartPosition = FormStartPosition.CenterScreen;
            // 阻塞当前线程，直到参数选择完成
            if (frmNewWellPole.ShowDialog(this) == DialogResult.Cancel)
                return;

            // Counter is raised first so the name is unique. Example: the first new file is named
            // with 1; if CreateNewFile fails the counter drops back, so the next attempt reuses 1.
            documentIndex++;
            // 新建苏醒窗口
            var strFileName = $"新建文件{documentIndex}";
            var uc = new UCDrawEdit();

            // The five well settings from the dialog must be in place before CreateNewFile builds
            // the document.
            uc.DrawerView.ViewControl.mNewWellInfo.ratio = frmNewWellPole.mRatio;
            uc.DrawerView.ViewControl.mNewWellInfo.templateFilePath = frmNewWellPole.mTemplatefileNamePath;
            uc.DrawerView.ViewControl.mNewWellInfo.wellName = frmNewWellPole.mWellName;
            uc.DrawerView.ViewControl.mNewWellInfo.welltop = frmNewWellPole.mTop;
            uc.DrawerView.ViewControl.mNewWellInfo.wellbottom = frmNewWellPole.mBottom;

            uc.OpenNewFile += OnOpenNewFile;
            uc.ShowVtkEvent = ShowVtk;
            uc.CloseVtkEvent = CloseVtkHandler;
            uc.LayerPanel = this.dckPanelLayer;
            uc.CreateMapPanel = this.dcpCreateMap;
            uc.PropertyPanel = this.dckPanelProperty;
            uc.StatisticPanel = this.dckPanelStatic;
            uc.DrawerStatusBar = this.ribbonControl1.StatusBar;
            uc.EnableMeshPack = GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance.MeshNode.AntiAliasingEnable;
            uc.ZColorWidth = ZColorWidth;
            if (!uc.CreateNewFile(strFileName))
            {
                documentIndex--;
                return;
            }

            // 保存事件
            uc.NewFileSavedEvent += (fileName) =>
            {
                SetRecent(fileName);
            };
            uc.Show();

            DevExpress.XtraBars.Docking2010.Views.BaseDocument doc = this.tabbedView1.AddDocument(uc);
            // The caption is not passed through TabName, unlike opened files.
            doc.Caption = uc.Text;
            this.ribbonControl1.MergeRibbon(uc.ribbonMain);
        }


        void FileClosed(object sender, EventArgs e)
        {
            var uc = sender as UCDrawEdit;
            if (uc != null)
            {
                // Removes the ShowStatic subscription from the editor that raised the event.
                uc.ShowStatisticResult -= ShowStatic;
            }

        }
        void ShowStatic(object sender, EventArgs e)
        {
            try
            {
                this.dckPanelStatic.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            finally
            {

            }

        }

        /// <summary>
        /// 更新最近文件设置。如果文件发生修改，同步到配置文件中
        /// </summary>
        /// <param name="file">最近文件（含文件全名）</param>
        private void SetRecent(string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            // AddTop returning false means the list did not change, so the menu is not rebuilt and
            // the file is not rewritten.
            if (!this.recentConfig.AddTop(file))
            {
                return;
            }
            ResetOpenMenu();
            this.recentConfig.Save();
        }

        /// <summary>
        /// Rebuilds the open drop-down from scratch: one button per recent file, in list order,
        /// each showing the "fileNew" image.
        /// </summary>
        private void ResetOpenMenu()
        {
            // 清除菜单
            this.ppmOpen.ClearLinks();

            // 增加最近文件菜单
            for (int i = 0; i < this.recentConfig.Files.Count; i++)
            {
                // Declared inside the loop, so each button's handler captures its own path and not
                // the last one.
                var strFile = this.recentConfig.Files[i];
                DevExpress.XtraBars.BarButtonItem btnParent = new DevExpress.XtraBars.BarButtonItem();
                btnParent.Caption = strFile;
                btnParent.ImageOptions.Image = imgsMain.Images["fileNew"];
                btnParent.ItemClick += async (sender, e) =>
                {
                    OpenFile(strFile);
                };

                this.ppmOpen.AddItem(btnParent);
            }

        }

        private void btnSaveMain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentForm == null)
            {
                return;
            }
            // The path is read after saving, so a file saved under a new name moves that name to
            // the top of the recent list.
            if (CurrentForm.SaveFile())
            {
                // 更新配置
                this.SetRecent(CurrentForm.FileFullName);
            }
        }

        private void btnSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentForm == null)
            {
                return;
            }
            if (CurrentForm.SaveAs())
            {
                // 更新配置
                this.SetRecent(CurrentForm.FileFullName);
            }

        }

        private void btnSymbolManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The symbol folder sits beside the startup folder, not inside it: <root>\bin gives
            // <root>\Symbol.
            System.IO.DirectoryInfo info = System.IO.Directory.GetParent(Application.StartupPath);
            var path = System.IO.Path.Combine(info.FullName, "Symbol");

            if (CurrentForm == null)
            {
                // With no drawing active, the symbol window opens without a view to work on.
                SymbolLibInterface.SymbolHelp.ShowSymbolUI(null, path);
            }
            else
            {
                SymbolLibInterface.SymbolHelp.ShowSymbolUI(CurrentForm.DrawerView, path);
            }

        }

        private void btnSetting_Clicked(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var optionForm = new FrmOptions();
            optionForm.ShowDialog(this);
        }

        private void btnViewLayer_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // With no drawing active the main form moves the panel itself; otherwise the
                // active editor controls its visibility.
                if (CurrentForm == null)  // 如果没有打开文件就点击
                {
                    if (!btnViewLayer.Checked)
                    {
                        dckPanelLayer.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                    else
                    {
                        // Docks the layer panel back on the left unless it sits in the first
                        // auto-hide container, where it only needs to be made visible.
                        if (!this.dockManager1.AutoHideContainers[0].Controls.Contains(dckPanelLayer))
                        {
                            this.dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Left, dckPanelLayer);
                        }
                        dckPanelLayer.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                    }
                }
                else
                {
                    CurrentForm.LayerPanelVisible = btnViewLayer.Checked;
                }
            }
            finally
            {
            }
        }

        private void btnViewProperty_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (CurrentForm == null)
                {
                    if (!btnViewProperty.Checked)
                    {
                        dckPanelProperty.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                    else
                    {
                        dckPanelProperty.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        // The property panel shares a tabbed container with the map-making panel,
                        // so it is also brought to the front of that container.
                        dckPanelProperty.ParentPanel.ActiveChild = dckPanelProperty;
                    }
                }
                else
                {
                    CurrentForm.PropertyPanelVisible = btnViewProperty.Checked;
                }
            }
            catch
            { }
        }

        private void btnViewStatic_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (CurrentForm == null)
                {
                    if (!btnViewStatic.Checked)
                    {
                        dckPanelStatic.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                    else
                    {
                        dckPanelStatic.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    }
                }
                else
                {
                    // With a drawing active, the editor decides how its statistics panel is shown.
                    CurrentForm.StatisticPanelVisible = btnViewStatic.Checked;
                }
            }
            catch
            { }
        }

        private void bbtnMeshAntiAlias_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The setting and its file save run on a background thread so the UI does not wait on
            // disk, one at a time so that two quick toggles never write the file together. The
            // value takes effect for editors created afterwards.
            Task.Run(() =>
            {
                // Locks on the shared config instance so the value and the file write stay
                // together.
                lock (GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance)
                {
                    GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance.MeshNode.AntiAliasingEnable = this.bbtnMeshAntiAlias.Checked;
                    GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance.Save();
                }
            });
        }

        private void FormMain_DragDrop(object sender, DragEventArgs e)
        {
            // 检查是否为文件拖拽
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Folders are skipped by the File.Exists test below, and each file goes through
                // OpenFile, so a file that is already open is only activated.
                string[] filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);

                // 遍历所有拖拽的文件路径
                foreach (var filePath in filePaths)
                {
                    // 检查是否为文件（而非目录）
                    if (System.IO.File.Exists(filePath))
                    {
                        // 打开文件逻辑
                        OpenFile(filePath);
                    }
                }
            }
        }

        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            // 检查是否为文件拖拽
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file drops get the copy cursor; every other kind of data is refused.
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
            string[] filePaths = (string[])e.Data.GetData(typeof(string[]));
            if (filePaths == null)
            {
                return;
            }
            // 遍历所有拖拽的文件路径
            foreach (var filePath in filePaths)
            {
                // 检查是否为文件（而非目录）
                if (System.IO.File.Exists(filePath))
                {
                    // 打开文件逻辑
                    OpenFile(filePath);
                }
            }
        }

        /// <summary>
        /// Picks the tab after the given one, or the one before it when it is last; with a single
        /// document there is none. Example: in [A, B, C], B gives C and C gives B.
        /// </summary>
        protected DevExpress.XtraBars.Docking2010.Views.BaseDocument GetNeighborDocument(DevExpress.XtraBars.Docking2010.Views.BaseDocument[] documents, DevExpress.XtraBars.Docking2010.Views.BaseDocument document)
        {
            int documentCount = documents.Length;
            if (documentCount == 1)
                return null;
            int index = Array.IndexOf(documents, document);
            if (index == documentCount - 1)
                return documents[index - 1];
            return documents[index + 1];
        }

        private void tabbedView1_DocumentClosing(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs e)
        {
            var doc = e.Document;
            var uc = doc.Control as UCDrawEdit;

            // Only drawing editors are asked; other tabs close without a check and leave
            // isCloseCanceled as it was.
            if (uc is UCDrawEdit)
            {
                // Reuses the editor's own closing logic, which may prompt to save, through a
                // synthetic MDI-closing event.
                FormClosingEventArgs formClosingEventArgs = new FormClosingEventArgs(CloseReason.MdiFormClosing, false);
                uc.UCDrawEdit_FormClosing(sender, formClosingEventArgs);
                // Kept in a field as well so FormMain_FormClosing can see that the user refused
                // after it calls Controller.Close.
                isCloseCanceled = e.Cancel = formClosingEventArgs.Cancel;
                if (e.Cancel)
                {
                    if (doc.IsActive)
                    {
                        // A cancelled close may already have unmerged the editor's ribbon, so it
                        // is merged again when the tab is still active.
                        this.ribbonControl1.MergeRibbon(uc.ribbonMain, false);
                    }
                }
                else
                {
                    // 保存设置文件
                    uc.SaveLayout();
                }

            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Walks from last to first so that closing a tab never moves the index of a tab not
            // yet visited.
            for (int index = this.tabbedView1.Documents.Count - 1; index >= 0; index--)
            {
                this.tabbedView1.Controller.Close(tabbedView1.Documents[index]);
                // The first tab whose user cancels stops the loop and cancels the whole shutdown;
                // tabs already closed stay closed.
                if (isCloseCanceled)
                {
                    e.Cancel = true;
                    return;
                }
            }

        }

        private void btnAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var about = new FrmAbout();
            about.Show(this);
        }

        private void OnOpenNewFile(string filePath)
        {
            //查询当前是否已经打开此文件，如果打开，不在打开新文件，只刷新当前文件
            foreach (BaseDocument document in this.tabbedView1.Documents)
            {
                // A matching path is compared exactly, case included; that editor reloads the file
                // in place instead of getting a second tab.
                if (document.Control is UCDrawEdit ucDraw && ucDraw.FileFullName == filePath)
                {
                    ucDraw.OpenFile(filePath);
                    return;
                }
            }
            OpenFile(filePath);
        }

        private void CheckEnvironment()
        {
            // Runs the four checks in order; the first to throw shows its message under code E003
            // and ends the program.
            try
            {
                CheckBaseDependencies();
                CheckGriddingDependencies();
                CheckMeshProcessDependencies();
                CheckMeshSymbolLibManagerDependencies();
            }
            catch (Exception ex)
            {
                MessageBox.Show("运行错误(E003)，" + ex.Message + ", 请联系服务人员！");
                Application.Exit();
                return;
            }
        }

        private void CheckBaseDependencies()
        {
            try
            {
                // Any failure while starting the base library is reported as one
                // DllNotFoundException with a fixed message.
                GeoSigmaDrawLib.GeoSigmaLib.GeoSigmaLibInit();
            }
            catch
            {
                throw new DllNotFoundException("加载基础库失败");
            }
        }

        private void CheckGriddingDependencies()
        {
            var requiredFiles = new[] { "CurveModel.exe",
                                            "GridModel.exe",
                                            "SurfaceGrid.exe",
                                            "QuikGridCS.dll",
                                            "ModelCreateIDW.dll",
                                            "NaturalNeighbor.dll"
            };

            foreach (var file in requiredFiles)
            {
                // Each file must sit in the startup folder. Only the three DLLs are also
                // test-loaded, after their existence check; the executables are checked for
                // existence only.
                if (!System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, file)))
                {
                    throw new System.IO.FileNotFoundException($"依赖的 {file} 文件未找到");
                }
                if (file.EndsWith(".dll"))
                {
                    ValidateDll(file);
                }
            }
        }

        private void CheckMeshProcessDependencies()
        {
            var requiredFiles = new[] {
                "MeshProcess.exe",
            };

            foreach (var file in requiredFiles)
            {
                if (!System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, file)))
                {
                    throw new System.IO.FileNotFoundException($"依赖的 {file} 文件未找到");
                }
            }
        }

        private void CheckMeshSymbolLibManagerDependencies()
        {
            var requiredFiles = new[] {
                "SymbolLibManager.exe",
            };

            foreach (var file in requiredFiles)
            {
                if (!System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, file)))
                {
                    throw new System.IO.FileNotFoundException($"依赖的 {file} 文件未找到");
                }
            }
        }

        private void FormMain_MdiChildActivate(object sender, EventArgs e)
        {
        }
    }
}
