// Stand-in for DevExpress controls: the repository items, which describe how a grid cell is shown
// and which editor opens over it. Only the members that MDTC calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum StyleIndeterminate { Unchecked, Checked, Grayed }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        /// <summary>
        /// Only the field name and caption are kept, and the width, format, visibility, alignment,
        /// sort order and sort permission are ignored, while DevExpress stores each of them.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption)
        {
        }

        public string FieldName { get; }
        public string Caption { get; }
    }

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    /// <summary>Raised before an edited value is stored; Valid false keeps the editor open.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Describes a cell: how its value is shown, and the control that edits it.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        /// <summary>
        /// Nothing here reads ReadOnly, so the editor still opens and stores values, whereas in
        /// DevExpress a read-only item blocks editing.
        /// </summary>
        public bool ReadOnly { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        internal virtual string GetDisplayText(object value) => DisplayFormat.Format(value);

        internal virtual void DrawCell(Graphics g, Rectangle bounds, object value, AppearanceObject appearance, Font font)
        {
            appearance.DrawString(g, GetDisplayText(value), font, bounds);
        }

        internal BaseEdit CreateEditor() => CreateEditor(CreateInner());

        internal virtual BaseEdit CreateEditor(Control inner) => new BaseEdit(this, inner);

        internal virtual Control CreateInner() => new TextBox { BorderStyle = BorderStyle.None };

        internal virtual void ShowValue(Control inner, object value) => inner.Text = EditFormat.Format(value);

        internal virtual object ReadValue(Control inner) => inner.Text;

        /// <summary>Calls changed whenever the user changes the value in the control.</summary>
        internal virtual void OnChanged(Control inner, EventHandler changed) => inner.TextChanged += changed;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public char PasswordChar { get; set; }
        /// <summary>
        /// EditMask is kept but never applied, so any text can be typed, unlike DevExpress, which
        /// restricts input to the mask.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();

        internal override string GetDisplayText(object value)
        {
            string text = base.GetDisplayText(value);
            return PasswordChar == '\0' ? text : new string(PasswordChar, text.Length);
        }

        internal override Control CreateInner() => new TextBox { BorderStyle = BorderStyle.None, PasswordChar = PasswordChar };
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        /// <summary>
        /// Only the popup items read TextEditStyle, and only for HideTextEditor, whereas in
        /// DevExpress DisableTextEditor also stops typing.
        /// </summary>
        public TextEditStyles TextEditStyle { get; set; }
    }

    /// <summary>A typed value with a drop button that opens PopupControl under the editor.</summary>
    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }

        public event CancelEventHandler QueryPopUp;
        public event QueryResultValueEventHandler QueryResultValue;

        internal override BaseEdit CreateEditor(Control inner) => new PopupContainerEdit(this, inner);

        internal bool RaiseQueryPopUp(PopupContainerEdit editor)
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(editor, e);
            return !e.Cancel;
        }

        internal void RaiseQueryResultValue(PopupContainerEdit editor, QueryResultValueEventArgs e)
        {
            QueryResultValue?.Invoke(editor, e);
        }
    }

    /// <summary>
    /// IsFloatValue is ignored, and the editor is a plain text box whose ReadValue gives back a
    /// string, whereas a DevExpress spin edit has spin buttons and holds a decimal.
    /// </summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
    }

    /// <summary>A value picked from a list of choices, each a value and the text shown for it.</summary>
    public abstract class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public int DropDownItemHeight { get; set; }

        internal abstract List<KeyValuePair<object, string>> Choices();

        internal virtual bool PickOnly => TextEditStyle == TextEditStyles.HideTextEditor;

        internal override string GetDisplayText(object value)
        {
            return Choices().FirstOrDefault(choice => $"{choice.Key}" == $"{value}").Value ?? $"{value}";
        }

        internal override Control CreateInner()
        {
            var combo = new ComboBox { FlatStyle = FlatStyle.Flat };
            combo.DropDownStyle = PickOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            combo.Items.AddRange(Choices().Select(choice => (object)choice.Value).ToArray());
            return combo;
        }

        internal override void ShowValue(Control inner, object value)
        {
            var combo = (ComboBox)inner;
            combo.SelectedIndex = Choices().FindIndex(choice => $"{choice.Key}" == $"{value}");
        }

        internal override object ReadValue(Control inner)
        {
            var combo = (ComboBox)inner;
            return combo.SelectedIndex < 0 ? combo.Text : Choices()[combo.SelectedIndex].Key;
        }

        internal override void OnChanged(Control inner, EventHandler changed) => ((ComboBox)inner).SelectedIndexChanged += changed;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public List<object> Items { get; } = new List<object>();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

        internal override List<KeyValuePair<object, string>> Choices()
        {
            return Items.Select(item => new KeyValuePair<object, string>(item, $"{item}")).ToList();
        }
    }

    /// <summary>Shows DisplayMember of the DataSource item whose ValueMember equals the value.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// Columns is never read, so the drop-down lists the DisplayMember text alone, while
        /// DevExpress shows these columns in its popup.
        /// </summary>
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        /// <summary>
        /// NullText is never shown, so a null value with no matching choice draws as empty text,
        /// while DevExpress shows NullText.
        /// </summary>
        public string NullText { get; set; }
        public object DataSource { get; set; }

        internal override bool PickOnly => true;

        internal override List<KeyValuePair<object, string>> Choices()
        {
            return (DataSource as IEnumerable ?? new object[0]).Cast<object>()
                .Select(item => new KeyValuePair<object, string>(Field(item, ValueMember), $"{Field(item, DisplayMember)}")).ToList();
        }

        private static object Field(object item, string name) => TypeDescriptor.GetProperties(item)[name]?.GetValue(item);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>
        /// NullStyle is ignored, so null draws as an unchecked box, whereas DevExpress draws it as
        /// NullStyle says, for instance grayed.
        /// </summary>
        public StyleIndeterminate NullStyle { get; set; }

        internal override void DrawCell(Graphics g, Rectangle bounds, object value, AppearanceObject appearance, Font font)
        {
            var box = new Rectangle(bounds.X + (bounds.Width - 14) / 2, bounds.Y + (bounds.Height - 14) / 2, 14, 14);
            ControlPaint.DrawCheckBox(g, box, value is bool check && check ? ButtonState.Checked : ButtonState.Normal);
        }

        internal override Control CreateInner() => new CheckBox { CheckAlign = ContentAlignment.MiddleCenter };

        internal override void ShowValue(Control inner, object value) => ((CheckBox)inner).Checked = value is bool check && check;

        internal override object ReadValue(Control inner) => ((CheckBox)inner).Checked;

        internal override void OnChanged(Control inner, EventHandler changed) => ((CheckBox)inner).CheckedChanged += changed;
    }

    /// <summary>The slider settings of a TrackBarControl; they act on its Windows Forms TrackBar.</summary>
    public class RepositoryItemTrackBar
    {
        private readonly TrackBar bar;

        internal RepositoryItemTrackBar(TrackBar bar)
        {
            this.bar = bar;
        }

        public int Minimum { get => bar.Minimum; set => bar.Minimum = value; }
        public int Maximum { get => bar.Maximum; set => bar.Maximum = value; }
        public int TickFrequency { get => bar.TickFrequency; set => bar.TickFrequency = value; }
        public int SmallChange { get => bar.SmallChange; set => bar.SmallChange = value; }
        public int LargeChange { get => bar.LargeChange; set => bar.LargeChange = value; }
        /// <summary>
        /// Labels are only stored and never reach the TrackBar, while DevExpress can draw them
        /// along the track.
        /// </summary>
        public List<TrackBarLabel> Labels { get; } = new List<TrackBarLabel>();
    }

    public class TrackBarLabel
    {
        public TrackBarLabel(string label, int value)
        {
            Label = label;
            Value = value;
        }

        public string Label { get; }
        public int Value { get; }
    }
}
