/*
 * Builds a fixed-size dialog, centred on its owner, whose centred label shows the product name and
 * the executing assembly's version above an OK button.
 */
namespace IxnoNia
{
    /// <summary>
    /// About: the program's name and version.
    /// </summary>
    public class FrmAbout : Form
    {
        public FrmAbout()
        {
            Text = "关于";
            Size = new System.Drawing.Size(320, 160);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;

            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            var info = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = $"{Application.ProductName}\n版本 {version}",
            };
            var btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            btnOK.Click += (s, e) => Close();
            Controls.Add(info);
            // Added after the label, the button is docked first, because the last-added control
            // docks first. It takes the bottom strip, and the filled label gets the space above
            // it.
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
