namespace IxnoNia
{
    /// <summary>
    /// Lets files dropped anywhere on a form reach the form's own DragDrop handler. The form's
    /// client area is covered by its ribbon, dock panels and document tabs, which take no drops
    /// by themselves, so each of them (and each control added later) accepts file drops and hands
    /// them to the form. Controls that already take drops for their own use are left alone.
    /// </summary>
    public class FileDropHandler
    {
        private static readonly System.Reflection.MethodInfo onDragDrop =
            typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        private readonly Form form;

        public FileDropHandler(Form form)
        {
            this.form = form;
            form.AllowDrop = true;
            Watch(form);
        }

        private void Watch(Control parent)
        {
            parent.ControlAdded += (_, e) => Accept(e.Control);
            foreach (Control child in parent.Controls)
            {
                Accept(child);
            }
        }

        private void Accept(Control control)
        {
            if (!control.AllowDrop)
            {
                control.AllowDrop = true;
                control.DragEnter += Control_DragEnter;
                control.DragDrop += Control_DragDrop;
            }
            Watch(control);
        }

        private void Control_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void Control_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Raises the form's DragDrop event as if the files were dropped on the form itself.
                onDragDrop.Invoke(form, [e]);
            }
        }
    }
}
