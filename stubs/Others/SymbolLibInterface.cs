// Stand-in for the symbol library's interface (SymbolLibInterface): ShowSymbolUI opens a small
// symbol manager window that lists the symbol files of the given folder, for the given drawing
// view or for none (library editing only).
namespace SymbolLibInterface
{
    public static class SymbolHelp
    {
        /// <summary>
        /// Opens the symbol manager window (modeless) on the folder; a missing folder is reported
        /// in the window.
        /// </summary>
        public static void ShowSymbolUI(GeoSigma.UCDraw.MainView view, string symbolPath)
        {
            new SymbolManagerForm(view, symbolPath).Show();
        }
    }

    internal class SymbolManagerForm : Form
    {
        public SymbolManagerForm(GeoSigma.UCDraw.MainView view, string symbolPath)
        {
            Text = view == null ? "符号管理" : $"符号管理 - {view.Text}";
            Size = new Size(360, 420);
            StartPosition = FormStartPosition.CenterScreen;

            var list = new ListBox { Dock = DockStyle.Fill };
            var header = new Label { Dock = DockStyle.Top, Height = 24, Text = symbolPath };
            if (Directory.Exists(symbolPath))
            {
                list.Items.AddRange(Directory.GetFiles(symbolPath).Select(Path.GetFileName).OrderBy(n => n).ToArray());
            }
            else
            {
                header.Text = $"符号库目录不存在: {symbolPath}";
            }
            Controls.Add(list);
            Controls.Add(header);
        }
    }
}
