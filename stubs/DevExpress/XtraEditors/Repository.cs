// Stand-in for DevExpress.XtraEditors.Repository and DevExpress.XtraEditors.Mask: the RepositoryItem*
// settings objects that are an editor's Properties or a grid column's editor.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    public enum TimeEditStyle { SpinButtons, TouchUI }

    /// <summary>Editor settings; an editor control listens to <see cref="Changed"/> to apply them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, autoHeight = true;

        public string Name { get; set; }
        public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; OnChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        internal event EventHandler Changed;

        internal void Attach(Control owner) { Appearance.Owner = owner; }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }

        /// <summary>The text this editor shows for <paramref name="editValue"/>.</summary>
        public virtual string GetDisplayText(object editValue) { return DisplayFormat.GetDisplayText(editValue); }

        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        int maxLength;

        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        /// <summary>
        /// NullText is only stored in this stub, and no GetDisplayText here reads it. DevExpress
        /// shows NullText in place of a null or DBNull value.
        /// </summary>
        public string NullText { get; set; } = "";
        public bool ValidateOnEnterKey { get; set; }

        internal bool IsNumericMask { get { return Mask.MaskType == MaskType.Numeric; } }

        public override string GetDisplayText(object editValue)
        {
            // This stub uses a numeric mask's EditMask as the display format whether or not
            // UseMaskAsDisplayFormat is set. DevExpress formats the display text by the mask only
            // when that flag is true.
            if (DisplayFormat.FormatType == FormatType.None && IsNumericMask && editValue is IFormattable f && Mask.EditMask.Length > 0)
            {
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button)); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormMinSize { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event ClosedEventHandler Closed;

        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal bool RaiseQueryCloseUp(object sender) { var e = new CancelEventArgs(); QueryCloseUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaiseClosed(object sender, PopupCloseMode mode) { Closed?.Invoke(sender, new ClosedEventArgs(mode)); }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        /// <summary>
        /// MinValue and MaxValue are only stored in this stub, and the DateEdit here never checks a
        /// date against them. The DevExpress DateEdit keeps the chosen date within that range.
        /// </summary>
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        /// <summary>Keeps <paramref name="value"/> within MinValue..MaxValue (no limit when both are 0).</summary>
        internal decimal Clamp(decimal value)
        {
            if (MinValue == 0 && MaxValue == 0) return value;
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    /// <summary>Look-up settings: the rows of <see cref="DataSource"/> are listed by <see cref="DisplayMember"/>
    /// and the editor's value is the row's <see cref="ValueMember"/>.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public bool ShowFooter { get; set; } = true;
        public int DropDownItemHeight { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public SearchMode SearchMode { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;

        internal bool RaiseProcessNewValue(object sender, object displayValue)
        {
            var e = new ProcessNewValueEventArgs(displayValue);
            ProcessNewValue?.Invoke(sender, e);
            return e.Handled;
        }

        /// <summary>The rows of the data source (empty when there is none).</summary>
        internal IList GetRows()
        {
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            return list ?? new object[0];
        }

        static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }

        internal object GetKeyValue(object row) { return Field(row, valueMember); }
        internal object GetDisplayValue(object row) { return Field(row, displayMember); }

        internal int GetIndexByKeyValue(object keyValue)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
                if (SameKey(GetKeyValue(rows[i]), keyValue)) return i;
            return -1;
        }

        /// <summary>Equal keys, also when one is an int and the other a long (or other number type).</summary>
        static bool SameKey(object a, object b)
        {
            if (Equals(a, b)) return true;
            return a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && Convert.ToString(a) == Convert.ToString(b);
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue == DBNull.Value) return "";
            int i = GetIndexByKeyValue(editValue);
            return i < 0 ? "" : Convert.ToString(GetDisplayValue(GetRows()[i]));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Columns are only stored in this stub: the pop-up lists the DisplayMember text alone. The
        /// DevExpress LookUpEdit shows one column for each visible entry here.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        CheckStyles checkStyle;
        int radioGroupIndex = -1;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnChanged(); } }
        public int RadioGroupIndex { get { return radioGroupIndex; } set { radioGroupIndex = value; OnChanged(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100, step = 10;

        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
        public int Step { get { return step; } set { step = value; OnChanged(); } }
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public bool ShowCaretInReadOnly { get; set; } = true;
    }
}
