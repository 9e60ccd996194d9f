// Stand-in for the drawing engine's view control (MainView.ViewControl), its drawer and the
// new-well information: the control paints what the view holds (file, layers, elements, the last
// command given, the running tool, the zoom), reports the coordinates under the mouse, ends the
// running command on Esc, and carries the view's context menu. It draws no map.
using GeoSigmaDrawLib;

namespace GeoSigma.UCDraw
{
    /// <summary>
    /// The values of the new-well-pole dialog, read when a new well pole drawing is created.
    /// </summary>
    public class NewWellInfo
    {
        public double ratio;
        public string templateFilePath;
        public string wellName;
        public double welltop;
        public double wellbottom;
    }

    /// <summary>
    /// The drawer behind a view: its engine object and whether it opens from the backup.
    /// </summary>
    public class Drawer
    {
        internal Drawer(GeoSigmaXY geo)
        {
            Geo = geo;
        }

        public GeoSigmaXY Geo { get; }

        public bool RecoverMode { get; set; }
    }

    /// <summary>
    /// The view control. Its Text is the last command given.
    /// </summary>
    public class DrawerViewControl : Control
    {
        private readonly MainView mainView;

        public NewWellInfo mNewWellInfo = new NewWellInfo();

        internal DrawerViewControl(MainView mainView, GeoSigmaXY geo)
        {
            this.mainView = mainView;
            Drawer = new Drawer(geo);
            BackColor = Color.White;
            DoubleBuffered = true;
            SetStyle(ControlStyles.Selectable, true);
            ContextMenuStrip = new ContextMenuStrip();
        }

        public Drawer Drawer { get; }

        public GeoSigmaXY Geo => Drawer.Geo;

        public void Redraw() => Invalidate();

        /// <summary>
        /// Paints the state of the view as lines of text.
        /// </summary>
        internal void PaintView(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            var lines = new[]
            {
                "文件: " + mainView.FileFullName + (mainView.IsDocumentModified() ? " *" : string.Empty),
                $"图层: {mainView.Layers().Count}  元素: {mainView.Elements().Count}  选中: {mainView.SelectedCount}",
                "命令: " + Text,
                $"工具: {mainView.ActiveTool}  视图操作: {mainView.ViewOperation}  比例: {mainView.ViewScale:P0}",
                string.IsNullOrEmpty(mNewWellInfo.wellName) ? string.Empty
                    : $"井: {mNewWellInfo.wellName}  顶: {mNewWellInfo.welltop}  底: {mNewWellInfo.wellbottom}  比例尺: {mNewWellInfo.ratio}",
            };
            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            {
                g.DrawString(string.Join(Environment.NewLine, lines), font, Brushes.Black, bounds);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintView(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            mainView.OnMouseMoveXY(e.X / mainView.ViewScale, (Height - e.Y) / mainView.ViewScale);
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            mainView.OnGotFocus();
            base.OnGotFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                mainView.EndCommand();
            base.OnKeyDown(e);
        }
    }
}
