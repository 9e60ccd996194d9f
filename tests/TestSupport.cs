using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxnoNia.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program runs, and answers the
    /// dialogs that the program shows on the way.
    /// </summary>
    internal static class Ui
    {
        private static Form host;

        static Ui()
        {
            // The thread must not touch this class's fields while this constructor waits for it.
            var ready = new ManualResetEvent(false);
            Form form = null;
            var thread = new Thread(() =>
            {
                form = new Form();
                var handle = form.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            host = form;
        }

        public static void Run(Action action) => Run<object>(() => { action(); return null; });

        public static T Run<T>(Func<T> func)
        {
            T result = default;
            Exception error = null;
            host.Invoke(new MethodInvoker(() =>
            {
                try
                {
                    result = func();
                }
                catch (Exception e)
                {
                    error = e;
                }
            }));
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        /// <summary>
        /// Lets the UI thread handle its messages for a while.
        /// </summary>
        public static void Pump(int milliseconds = 300) => Run(() =>
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        });

        /// <summary>
        /// Runs the action on the UI thread; each modal dialog that shows meanwhile is handed to
        /// answer, which closes it. Returns the text (title and message) of each dialog seen.
        /// </summary>
        public static List<string> Answering(Action<Form> answer, Action action) => Run(() =>
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal && form.Visible && handled.Add(form))
                    {
                        seen.Add(TextOf(form));
                        // Answered after this tick, so that a dialog the answer opens is seen too.
                        form.BeginInvoke(new MethodInvoker(() => answer(form)));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        });

        /// <summary>
        /// The title of a dialog, and for a message box its message.
        /// </summary>
        public static string TextOf(Form form)
        {
            var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return form.Text + ":" + message?.GetValue(form);
        }

        /// <summary>
        /// Types a file name into a file dialog and accepts it.
        /// </summary>
        public static void ChooseFile(Form dialog, string path)
        {
            if (dialog.GetType().Name == "MessageBoxForm")
            {
                // The file dialog's own question (replace the existing file?) is answered yes.
                dialog.DialogResult = DialogResult.Yes;
                return;
            }
            All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        public static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// Clicks the shown button or menu entry of a bar item, as a user would.
        /// </summary>
        public static void Click(Control root, DevExpress.XtraBars.BarItem item)
        {
            var shown = All(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Tag == item);
            shown.PerformClick();
        }

        public static object Get(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field.GetValue(target);
                }
                var property = type.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                {
                    return property.GetValue(target);
                }
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    return method.Invoke(target, args);
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }
    }

    /// <summary>
    /// The main window as Program makes it. Its Load handlers (the machine, licence and
    /// environment checks) are left out, so that the jobs behind them can be tried; what Load
    /// prepares behind the checks (the recent-file list) is prepared the same way.
    /// </summary>
    internal class MainWindow : FormMain
    {
        public MainWindow(params string[] args) : base(args)
        {
            Ui.Call(this, "InitRecentConfig");
        }

        protected override void OnLoad(EventArgs e)
        {
        }
    }
}
