/*
 * Edits DrawerGlobalConfig.Instance directly in a property grid, so changes take effect at once.
 * Before the grid can change anything, Keep records the value of every writable property, walking
 * into expandable sub-objects. When the dialog closes with OK the config is saved. On any other
 * close, the recorded values are written back through their property descriptors.
 */
namespace IxnoNia
{
    /// <summary>
    /// Options: the program's global settings (DrawerGlobalConfig) in a property grid. OK saves
    /// them; Cancel puts back the values they had when it opened.
    /// </summary>
    public class FrmOptions : Form
    {
        private readonly PropertyGrid propertyGrid = new PropertyGrid { Dock = DockStyle.Fill };
        // The settings' values when the dialog opens: each property, the object that owns it, its value.
        private readonly List<(System.ComponentModel.PropertyDescriptor Property, object Owner, object Value)> opened = new();

        public FrmOptions()
        {
            Text = "选项";
            Size = new System.Drawing.Size(420, 480);
            StartPosition = FormStartPosition.CenterParent;

            var config = GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance;
            propertyGrid.SelectedObject = config;
            // The snapshot must be taken here, before the grid can change anything.
            Keep(config);

            var btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(propertyGrid);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            FormClosed += (s, e) =>
            {
                // Any result but OK counts as cancel, including closing with the window's X
                // button.
                if (DialogResult == DialogResult.OK)
                {
                    config.Save();
                    return;
                }
                foreach (var (property, owner, value) in opened)
                {
                    property.SetValue(owner, value);
                }
            };
        }

        private void Keep(object owner)
        {
            foreach (System.ComponentModel.PropertyDescriptor property in System.ComponentModel.TypeDescriptor.GetProperties(owner))
            {
                object value = property.GetValue(owner);
                // An expandable property is a nested object edited in place, so its own properties
                // are recorded instead. Keeping only the object reference would not undo edits
                // made inside it.
                if (property.Converter is System.ComponentModel.ExpandableObjectConverter)
                {
                    Keep(value);
                }
                else if (!property.IsReadOnly)
                {
                    opened.Add((property, owner, value));
                }
            }
        }
    }
}
