namespace IxnoNia
{
    /// <summary>
    /// Options: the program's global settings (DrawerGlobalConfig) in a property grid. OK saves
    /// them; Cancel puts back every value changed in the grid.
    /// </summary>
    public class FrmOptions : Form
    {
        private readonly PropertyGrid propertyGrid = new PropertyGrid { Dock = DockStyle.Fill };
        // Each change made in the grid: the property, the object that owns it, and its old value.
        private readonly List<(System.ComponentModel.PropertyDescriptor Property, object Owner, object OldValue)> changes = new();

        public FrmOptions()
        {
            Text = "选项";
            Size = new System.Drawing.Size(420, 480);
            StartPosition = FormStartPosition.CenterParent;

            var config = GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance;
            propertyGrid.SelectedObject = config;
            propertyGrid.PropertyValueChanged += (s, e) =>
            {
                GridItem parent = e.ChangedItem.Parent;
                object owner = parent != null && parent.GridItemType == GridItemType.Property ? parent.Value : config;
                changes.Add((e.ChangedItem.PropertyDescriptor, owner, e.OldValue));
            };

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
                if (DialogResult == DialogResult.OK)
                {
                    config.Save();
                    return;
                }
                // Undone newest first, so a property changed twice gets its first value back.
                for (int i = changes.Count - 1; i >= 0; i--)
                {
                    changes[i].Property.SetValue(changes[i].Owner, changes[i].OldValue);
                }
            };
        }
    }
}
