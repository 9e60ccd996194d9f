// Stand-in for the DevExpress property grid (DevExpress.XtraVerticalGrid with its Events and
// Rows): a control wrapping System.Windows.Forms.PropertyGrid. Setting SelectedObject makes one
// row per browsable property (a PGridNumericEditorRow for a number, a BaseRow otherwise) and
// raises CustomPropertyDescriptors, then CustomRowCreated and CustomRecordCellEdit for each row.
// When the user changes a value, a numeric row's MinValue..MaxValue range is enforced on the
// property, and CellValueChanged is raised with the row (its FieldName is the property name)
// and the property's new value.
using System.ComponentModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    // The values match System.Windows.Forms.PropertySort.
    public enum PropertySort
    {
        NoSort = 0,
        Alphabetical = 1,
        Categorized = 2,
        CategorizedAlphabetical = 3,
    }

    public enum PropertyGridView
    {
        Classic,
        Office,
    }

    public class PGridOptionsBehavior
    {
        public PropertySort PropertySort { get; set; } = PropertySort.CategorizedAlphabetical;
    }

    public class PGridOptionsFind
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public class PGridOptionsView
    {
        public int MinRowAutoHeight { get; set; }
    }

    public class PropertyGridControl : Control, ISupportInitialize
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        private readonly Dictionary<string, BaseRow> rows = new Dictionary<string, BaseRow>();

        public PropertyGridControl()
        {
            grid.PropertyValueChanged += Grid_PropertyValueChanged;
            Controls.Add(grid);
        }

        public object SelectedObject
        {
            get => grid.SelectedObject;
            set
            {
                grid.PropertySort = (System.Windows.Forms.PropertySort)OptionsBehavior.PropertySort;
                grid.SelectedObject = value;
                CreateRows();
            }
        }

        /// <summary>
        /// The in-place editor of the cell being edited. The inner grid paints its own cells, so
        /// this control only holds the looks that callers give it (such as BackColor).
        /// </summary>
        public Control ActiveEditor { get; } = new Control();

        public PropertyGridView ActiveViewType { get; set; }

        public RibbonControl MenuManager { get; set; }

        public PGridOptionsBehavior OptionsBehavior { get; } = new PGridOptionsBehavior();

        public PGridOptionsFind OptionsFind { get; } = new PGridOptionsFind();

        public PGridOptionsView OptionsView { get; } = new PGridOptionsView();

        public int RecordsInterval { get; set; }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public event CellValueChangedEventHandler CellValueChanged;

        public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors;

        public event GetCustomRowCellEditEventHandler CustomRecordCellEdit;

        public event CustomRowCreatedEventHandler CustomRowCreated;

        /// <summary>Re-reads the rows' values and read-only states from the selected object.</summary>
        public override void Refresh()
        {
            grid.Refresh();
            base.Refresh();
        }

        /// <summary>Lays the rows out again to fit the control.</summary>
        public void BestFit()
        {
            grid.PerformLayout();
            grid.Refresh();
        }

        // Nothing is deferred between BeginInit and EndInit.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void CreateRows()
        {
            rows.Clear();
            var target = grid.SelectedObject;
            if (target == null)
            {
                return;
            }
            CustomPropertyDescriptors?.Invoke(this, new CustomPropertyDescriptorsEventArgs());
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(target))
            {
                if (!property.IsBrowsable)
                {
                    continue;
                }
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                bool numeric = type.IsPrimitive && type != typeof(bool) && type != typeof(char) || type == typeof(decimal);
                var row = numeric ? new PGridNumericEditorRow() : new BaseRow();
                row.Properties = new RowProperties(property.Name, property.PropertyType);
                rows[property.Name] = row;
                CustomRowCreated?.Invoke(this, new CustomRowCreatedEventArgs(row));
                CustomRecordCellEdit?.Invoke(this, new GetCustomRowCellEditEventArgs(row));
            }
        }

        private void Grid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // An edit inside an expandable property belongs to the top-level row above it.
            GridItem item = e.ChangedItem;
            while (item?.Parent?.PropertyDescriptor != null)
            {
                item = item.Parent;
            }
            var target = grid.SelectedObject;
            if (item?.PropertyDescriptor == null || target == null || !rows.TryGetValue(item.PropertyDescriptor.Name, out var row))
            {
                return;
            }
            var property = item.PropertyDescriptor;
            if (row is PGridNumericEditorRow numeric && numeric.HasRange && property.GetValue(target) != null)
            {
                decimal value = Convert.ToDecimal(property.GetValue(target));
                decimal limited = Math.Max(numeric.MinValue, Math.Min(numeric.MaxValue, value));
                if (limited != value)
                {
                    var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(target, Convert.ChangeType(limited, type));
                    grid.Refresh();
                }
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, property.GetValue(target)));
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>The row's property: FieldName is its name, RowType its type.</summary>
    public class RowProperties
    {
        internal RowProperties(string fieldName, Type rowType)
        {
            FieldName = fieldName;
            RowType = rowType;
        }

        public string FieldName { get; }

        public Type RowType { get; }
    }

    public class BaseRow
    {
        public RowProperties Properties { get; internal set; }
    }

    /// <summary>
    /// A numeric row. Unless IgnoreMinMaxForSpinEdit is set, values the user enters are kept
    /// within MinValue..MaxValue once MaxValue is above MinValue.
    /// </summary>
    public class PGridNumericEditorRow : BaseRow
    {
        public bool ShowTrackBar { get; set; }

        public bool IgnoreMinMaxForSpinEdit { get; set; }

        public decimal MinValue { get; set; }

        public decimal MaxValue { get; set; }

        internal bool HasRange => !IgnoreMinMaxForSpinEdit && MaxValue > MinValue;
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, object value)
        {
            Row = row;
            Value = value;
        }

        public BaseRow Row { get; }

        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomPropertyDescriptorsEventArgs : EventArgs
    {
    }

    public delegate void CustomPropertyDescriptorsEventHandler(object sender, CustomPropertyDescriptorsEventArgs e);

    public class CustomRowCreatedEventArgs : EventArgs
    {
        public CustomRowCreatedEventArgs(BaseRow row)
        {
            Row = row;
        }

        public BaseRow Row { get; }
    }

    public delegate void CustomRowCreatedEventHandler(object sender, CustomRowCreatedEventArgs e);

    public class GetCustomRowCellEditEventArgs : EventArgs
    {
        public GetCustomRowCellEditEventArgs(BaseRow row)
        {
            Row = row;
        }

        public BaseRow Row { get; }
    }

    public delegate void GetCustomRowCellEditEventHandler(object sender, GetCustomRowCellEditEventArgs e);
}
