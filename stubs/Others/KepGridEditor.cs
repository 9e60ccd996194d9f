// Stand-in for the grid editor window (KepGridEditor.FormMain): it is opened on a drawing with the
// chosen contour, fault, control point and other line layers, shows them, and raises PushDataClick
// when its "push data" button is pressed so that the drawing reloads. It edits no grid.
namespace KepGridEditor
{
    public class FormMain : Form
    {
        /// <summary>
        /// The window title; the editor is found among the open forms by it (one at a time).
        /// </summary>
        public static string ProcessName { get; } = "网格编辑";

        private readonly GeoSigmaDrawLib.GeoSigmaXY geo;

        public FormMain(GeoSigmaDrawLib.GeoSigmaXY geo, string contourLayer, string faultLayer, string controlPointLayer, string otherLineLayer)
        {
            this.geo = geo;
            Text = ProcessName;
            Size = new Size(360, 240);

            var layers = new Label
            {
                Dock = DockStyle.Fill,
                Text = $"等值线层: {LayerText(contourLayer)}\n断层层: {LayerText(faultLayer)}\n"
                    + $"控制点层: {LayerText(controlPointLayer)}\n其他线层: {LayerText(otherLineLayer)}",
            };
            var push = new Button { Text = "推送数据", Dock = DockStyle.Bottom, Height = 30 };
            push.Click += (s, e) => PushDataClick?.Invoke(this, EventArgs.Empty);
            Controls.Add(layers);
            Controls.Add(push);
        }

        /// <summary>
        /// Raised when the edited data has been pushed back to the drawing.
        /// </summary>
        public event EventHandler PushDataClick;

        private static string LayerText(string layer)
        {
            return string.IsNullOrEmpty(layer) ? "(未选择)" : layer;
        }
    }
}
