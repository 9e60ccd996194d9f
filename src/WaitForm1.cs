/*
 * Lays out a borderless wait form: a bold caption label on top and a description label filling the
 * rest. SetCaption and SetDescription replace those labels' text.
 */
using System.Drawing;

namespace IxnoNia
{
    /// <summary>
    /// The program's wait form: a caption and a description line that shows the text sent with
    /// SplashScreenManager.SetWaitFormDescription.
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        private readonly Label labelCaption = new Label();
        private readonly Label labelDescription = new Label();

        public WaitForm1()
        {
            this.ClientSize = new Size(260, 64);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Text = "请稍候";

            this.labelCaption.Dock = DockStyle.Top;
            this.labelCaption.Height = 30;
            this.labelCaption.Font = new Font(this.Font, FontStyle.Bold);
            this.labelCaption.Text = "请稍候";
            // The caption is bottom-aligned and the description top-aligned, so the two texts sit
            // close together across their shared border.
            this.labelCaption.TextAlign = ContentAlignment.BottomLeft;

            this.labelDescription.Dock = DockStyle.Fill;
            this.labelDescription.Text = "加载中...";
            this.labelDescription.TextAlign = ContentAlignment.TopLeft;

            // Side padding keeps both labels 12 pixels from the left and right edges.
            this.Padding = new Padding(12, 0, 12, 0);
            this.Controls.Add(this.labelDescription);
            // Added last, the caption docks first and takes the top 30 pixels, leaving the rest to
            // the filled description.
            this.Controls.Add(this.labelCaption);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.labelCaption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            this.labelDescription.Text = description;
        }
    }
}
