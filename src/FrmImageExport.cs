/*
 * Builds a fixed dialog with a three-column table for the file path, scale and format, and an
 * OK/Cancel row under it. The caller reads the answers through ImageFilePath, ImageScale and
 * ImageFormat after the dialog closes. Nothing is checked beyond a path that is not blank.
 */
namespace IxnoNia
{
    /// <summary>
    /// Asks where and how to save a screenshot of the 3D view: file path (browse with a save
    /// dialog), scale and format ("png" or "jpeg"). OK is enabled only when a path is given.
    /// </summary>
    public class FrmImageExport : Form
    {
        private readonly TextBox txtPath = new TextBox { Dock = DockStyle.Fill };
        /// <summary>
        /// Whole numbers from 1 to 10, starting at 1; ImageScale casts the decimal Value to int.
        /// </summary>
        private readonly NumericUpDown numScale = new NumericUpDown { Minimum = 1, Maximum = 10, Value = 1, Dock = DockStyle.Fill };
        private readonly ComboBox cmbFormat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };

        public FrmImageExport()
        {
            Text = "导出图像";
            Size = new System.Drawing.Size(420, 190);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;

            cmbFormat.Items.AddRange(new object[] { "png", "jpeg" });
            // Selecting png here gives ImageFormat a value even if the user never touches the
            // list, and DropDownList lets no text be typed.
            cmbFormat.SelectedIndex = 0;

            var btnBrowse = new Button { Text = "...", Width = 32 };
            btnBrowse.Click += (s, e) =>
            {
                // FilterIndex counts from 1 while SelectedIndex counts from 0. With jpeg selected
                // (index 1), the dialog opens on filter 2, the JPEG one.
                using var dialog = new SaveFileDialog { Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg", FilterIndex = cmbFormat.SelectedIndex + 1 };
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtPath.Text = dialog.FileName;
                    // The chosen filter sets the format back. Picking the PNG filter (1) selects
                    // png (0), whatever extension the file name has.
                    cmbFormat.SelectedIndex = dialog.FilterIndex - 1;
                }
            };

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            table.Controls.Add(new Label { Text = "文件", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(txtPath, 1, 0);
            table.Controls.Add(btnBrowse, 2, 0);
            table.Controls.Add(new Label { Text = "比例", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(numScale, 1, 1);
            table.Controls.Add(new Label { Text = "格式", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            table.Controls.Add(cmbFormat, 1, 2);

            var btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Enabled = false };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            // A path of only spaces keeps OK disabled, because the text is trimmed before its
            // length is tested.
            txtPath.TextChanged += (s, e) => btnOK.Enabled = txtPath.Text.Trim().Length > 0;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public string ImageFilePath => txtPath.Text.Trim();

        public int ImageScale => (int)numScale.Value;

        public string ImageFormat => (string)cmbFormat.SelectedItem;
    }
}
