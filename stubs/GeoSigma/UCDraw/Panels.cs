// Stand-in for the drawing engine's panels and dialogs: the property panel (UCDraw.PanelProperty,
// a property grid of the selected element), the create-map panel (GeoSigma.UCDraw.UC.PanelGraph:
// imports an x y z data file and writes it as a drawing of points for the editor to load), the
// fault edit window (FaultEditForm), the new-well-pole dialog (FrmNewWellPole) and the view's
// find/replace dialog. They compute no grid and no geometry.
using System.ComponentModel;
using GeoSigma.UCDraw;

namespace UCDraw
{
    /// <summary>
    /// Shows the properties of the selected element.
    /// </summary>
    public class PanelProperty : UserControl
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        internal PanelProperty()
        {
            Controls.Add(grid);
        }

        public SigmaDrawerElement.DrawerElementProperty ElementProperty { get; private set; }

        internal void Show(SigmaDrawerElement.DrawerElementProperty property)
        {
            ElementProperty = property;
            grid.SelectedObject = property;
        }
    }
}

namespace GeoSigma.UCDraw
{
    /// <summary>
    /// Lays out a dialog: a label and a control a row, then OK and Cancel.
    /// </summary>
    internal static class DialogLayout
    {
        public static void Build(Form form, params (string Label, Control Control)[] rows)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoSize = true };
            foreach (var row in rows)
            {
                table.Controls.Add(new Label { Text = row.Label, AutoSize = true, Anchor = AnchorStyles.Left });
                row.Control.Dock = DockStyle.Fill;
                table.Controls.Add(row.Control);
            }
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            form.Controls.Add(table);
            form.Controls.Add(buttons);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MinimizeBox = form.MaximizeBox = false;
            form.ClientSize = new Size(380, 40 + rows.Length * 30 + 40);
        }

        public static NumericUpDown Number(double value, int decimals = 2)
        {
            return new NumericUpDown { Minimum = -1000000, Maximum = 1000000, DecimalPlaces = decimals, Value = (decimal)value };
        }
    }

    /// <summary>
    /// The view's find (and replace) dialog.
    /// </summary>
    internal class FindForm : Form
    {
        private readonly TextBox find = new TextBox();
        private readonly TextBox replace = new TextBox();

        public FindForm(bool withReplace)
        {
            Text = withReplace ? "替换" : "查找";
            if (withReplace)
                DialogLayout.Build(this, ("查找内容", find), ("替换为", replace));
            else
                DialogLayout.Build(this, ("查找内容", find));
        }

        public string FindText => find.Text;

        public string ReplaceText => replace.Text;
    }
}

namespace GeoSigma.UCDraw.UC
{
    /// <summary>
    /// The create-map panel: imports an x y z data file, then makes a map of it. Making the map
    /// asks BeforeGridding, reports GriddingStarted, writes the result drawing (layer 数据点, one
    /// Point element a data point) to a temporary file, and reports GriddingFinished with it.
    /// </summary>
    public class PanelGraph : UserControl
    {
        private readonly TextBox dataFile = new TextBox { Dock = DockStyle.Top, ReadOnly = true };
        private readonly Label count = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly List<double[]> points = new List<double[]>();

        public PanelGraph()
        {
            var import = new Button { Text = "导入数据...", Dock = DockStyle.Top, Height = 28 };
            var grid = new Button { Text = "成图", Dock = DockStyle.Top, Height = 28 };
            import.Click += (s, e) => ImportData();
            grid.Click += (s, e) => MakeMap();
            Controls.AddRange(new Control[] { grid, count, dataFile, import });
        }

        public event CancelEventHandler BeforeGridding;

        public event Action<object, string> GriddingStarted;

        public event Action<object, string> GriddingFinished;

        public event Action<object> ImportStarted;

        public event Action<object> ImportFinished;

        private void ImportData()
        {
            using (var dialog = new OpenFileDialog { Filter = "XYZ File (*.xyz)|*.xyz|All Files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                ImportStarted?.Invoke(this);
                points.Clear();
                foreach (var line in File.ReadAllLines(dialog.FileName))
                {
                    var values = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    double x, y, z;
                    if (values.Length >= 3 && ElementLine.Number(values[0], out x) && ElementLine.Number(values[1], out y) && ElementLine.Number(values[2], out z))
                        points.Add(new[] { x, y, z });
                }
                dataFile.Text = dialog.FileName;
                count.Text = $"数据点: {points.Count}";
                ImportFinished?.Invoke(this);
            }
        }

        private void MakeMap()
        {
            if (points.Count == 0)
                return;
            var ask = new CancelEventArgs();
            BeforeGridding?.Invoke(this, ask);
            if (ask.Cancel)
                return;
            var output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".kev");
            GriddingStarted?.Invoke(this, output);
            File.WriteAllLines(output, new[] { "Layer M 数据点" }.Concat(points.Select((p, i) => "Point " + string.Join(",", p.Select(v => v.ToString(System.Globalization.CultureInfo.InvariantCulture))) + " " + (i + 1))));
            GriddingFinished?.Invoke(this, output);
        }
    }

    /// <summary>
    /// The fault edit window: picks the fault layer of the view and the width to broaden its
    /// faults by, and applies them to the view.
    /// </summary>
    public class FaultEditForm : Form
    {
        public FaultEditForm(MainView view)
        {
            var layer = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            layer.Items.AddRange(view.Layers().ToArray<object>());
            layer.SelectedItem = view.FaultLayer;
            var width = DialogLayout.Number(10);
            Text = "断层编辑";
            DialogLayout.Build(this, ("断层图层", layer), ("扩展宽度", width));
            AcceptButton.DialogResult = DialogResult.None;
            ((Button)AcceptButton).Click += (s, e) => view.FaultBroaden(layer.SelectedItem as string ?? string.Empty, (double)width.Value);
            ((Button)CancelButton).Click += (s, e) => Close();
        }
    }
}

namespace GeoSigma.UCDraw.WellAndSection
{
    /// <summary>
    /// The new-well-pole dialog: ratio, template file, well name, top and bottom.
    /// </summary>
    public class FrmNewWellPole : Form
    {
        private readonly NumericUpDown ratio = DialogLayout.Number(200, 0);
        private readonly TextBox template = new TextBox();
        private readonly TextBox wellName = new TextBox();
        private readonly NumericUpDown top = DialogLayout.Number(0);
        private readonly NumericUpDown bottom = DialogLayout.Number(1000);

        public double mRatio;
        public string mTemplatefileNamePath;
        public string mWellName;
        public double mTop;
        public double mBottom;

        public FrmNewWellPole()
        {
            Text = "新建井柱";
            var browse = new Button { Text = "...", Width = 30, Dock = DockStyle.Right };
            browse.Click += (s, e) =>
            {
                using (var dialog = new OpenFileDialog { Filter = "KE Files (*.kev)|*.kev|All Files (*.*)|*.*" })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        template.Text = dialog.FileName;
                }
            };
            var templateRow = new Panel { Height = 24 };
            template.Dock = DockStyle.Fill;
            templateRow.Controls.AddRange(new Control[] { template, browse });
            DialogLayout.Build(this, ("比例", ratio), ("模板文件", templateRow), ("井名", wellName), ("井顶", top), ("井底", bottom));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                mRatio = (double)ratio.Value;
                mTemplatefileNamePath = template.Text;
                mWellName = wellName.Text;
                mTop = (double)top.Value;
                mBottom = (double)bottom.Value;
            }
            base.OnFormClosing(e);
        }
    }
}
