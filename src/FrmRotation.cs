namespace IxnoNia
{
    /// <summary>
    /// The origin of a rotation, in map coordinates.
    /// </summary>
    public class RotationOrigin
    {
        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>
    /// A rotation of the view: its origin and its angle in degrees.
    /// </summary>
    public class RotationParameter
    {
        public RotationOrigin Origin { get; } = new RotationOrigin();

        public double Angle { get; set; }
    }

    /// <summary>
    /// Asks for the rotation origin (X, Y) and angle. OK is accepted only when all three are
    /// numbers; Cancel leaves RotationParameter as it was.
    /// </summary>
    public class FrmRotation : Form
    {
        private readonly TextBox txtX = new TextBox { Text = "0" };
        private readonly TextBox txtY = new TextBox { Text = "0" };
        private readonly TextBox txtAngle = new TextBox { Text = "0" };

        public FrmRotation()
        {
            Text = "旋转";
            Size = new System.Drawing.Size(260, 190);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            AddRow(table, "原点 X", txtX);
            AddRow(table, "原点 Y", txtY);
            AddRow(table, "角度", txtAngle);

            var btnOK = new Button { Text = "确定" };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) =>
            {
                if (double.TryParse(txtX.Text, out double x) && double.TryParse(txtY.Text, out double y)
                    && double.TryParse(txtAngle.Text, out double angle))
                {
                    RotationParameter.Origin.X = x;
                    RotationParameter.Origin.Y = y;
                    RotationParameter.Angle = angle;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(this, "请输入数字。", Text);
                }
            };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The values entered, set when OK is pressed.
        /// </summary>
        public RotationParameter RotationParameter { get; } = new RotationParameter();

        private static void AddRow(TableLayoutPanel table, string caption, TextBox box)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            box.Dock = DockStyle.Fill;
            table.Controls.Add(box);
        }
    }
}
