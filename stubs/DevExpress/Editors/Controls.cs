// Stand-in for the DevExpress editor parts (DevExpress.XtraEditors.Controls): editor buttons,
// border and button kinds, and the popup editor's event arguments.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
    }

    public enum ButtonPredefines
    {
        Combo,
        DropDown,
    }

    public class EditorButtonImageOptions
    {
    }

    /// <summary>A button of a button edit; the editors draw it as a drop-down arrow.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption;
        }

        public ButtonPredefines Kind { get; }

        public string Caption { get; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class ClosedEventArgs : EventArgs
    {
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    /// <summary>Raised when a popup edit shows its value: DisplayText is the text shown.</summary>
    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText)
        {
            EditValue = editValue;
            DisplayText = displayText;
        }

        public object EditValue { get; }

        public string DisplayText { get; set; }
    }

    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    /// <summary>Raised when a popup closes: Value, as the handler leaves it, becomes the edit value.</summary>
    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
}
