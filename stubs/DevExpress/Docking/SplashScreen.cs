// Stand-in for the DevExpress wait form and its manager (DevExpress.XtraWaitForm,
// DevExpress.XtraSplashScreen): a small working replacement on System.Windows.Forms. The manager
// shows a form of the given wait-form type over its parent, passes it the description, and closes
// it; a call from another thread is carried over to the thread that owns the form.

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small window shown while work goes on; it shows a caption and a description.</summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(260, 40);
        }

        public virtual void SetCaption(string caption)
        {
            Text = caption;
        }

        public virtual void SetDescription(string description)
        {
            Text = description;
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    public class SplashScreenManager
    {
        private readonly Control parent;
        private readonly Type waitFormType;
        private WaitForm form;

        public SplashScreenManager() : this(null, typeof(WaitForm), false, false)
        {
        }

        public SplashScreenManager(Control parent, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parent = parent;
            waitFormType = splashFormType;
        }

        public SplashScreenManager(Control parent, Type splashFormType, bool useFadeIn, bool useFadeOut, Type parentType)
            : this(parent, splashFormType, useFadeIn, useFadeOut)
        {
        }

        /// <summary>Milliseconds the form lingers after a close request (held only).</summary>
        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public void ShowWaitForm()
        {
            if (parent != null && parent.InvokeRequired)
            {
                parent.Invoke(new Action(ShowWaitForm));
                return;
            }
            if (IsSplashFormVisible)
            {
                return;
            }
            form = (WaitForm)Activator.CreateInstance(waitFormType);
            var owner = parent?.FindForm();
            var area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.X + (area.Width - form.Width) / 2, area.Y + (area.Height - form.Height) / 2);
            form.Show();
            form.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            OnFormThread(f =>
            {
                f.SetDescription(description);
                f.Refresh();
            });
        }

        public void CloseWaitForm()
        {
            OnFormThread(f =>
            {
                f.Close();
                f.Dispose();
                if (form == f)
                {
                    form = null;
                }
            });
        }

        private void OnFormThread(Action<WaitForm> action)
        {
            var current = form;
            if (current == null || current.IsDisposed)
            {
                return;
            }
            if (current.InvokeRequired)
            {
                current.BeginInvoke(action, current);
            }
            else
            {
                action(current);
            }
        }
    }
}
