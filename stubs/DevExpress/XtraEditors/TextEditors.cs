// Stand-in for the text-box based editors of DevExpress.XtraEditors: TextEdit, ButtonEdit, MemoEdit,
// SpinEdit, TimeEdit and the drop-down editors DateEdit, LookUpEdit and ComboBoxEdit.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text box whose value is <see cref="EditValue"/>; the text shows the value and typing changes it.</summary>
    public class TextEdit : TextBox
    {
        static ToolTip tips;
        object editValue;
        bool showingValue;

        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.Attach(this);
            Properties.Changed += (s, e) => OnPropertiesChanged();
        }

        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties { get; }
        public IDXMenuManager MenuManager { get; set; }
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        public string ToolTip
        {
            get { return tips?.GetToolTip(this); }
            set { (tips ?? (tips = new ToolTip())).SetToolTip(this, value); }
        }

        [Bindable(true)]
        public object EditValue { get { return editValue; } set { SetEditValue(value, true); } }

        protected void SetEditValue(object value, bool showValue)
        {
            if (Equals(value, editValue)) { if (showValue) ShowValue(); return; }
            var e = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, e);
            if (e.Cancel) { ShowValue(); return; }
            editValue = e.NewValue;
            if (showValue) ShowValue();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        /// <summary>Puts the text for the current value into the box without re-reading it.</summary>
        protected void ShowValue()
        {
            showingValue = true;
            try { base.Text = FormatEditValue(editValue); }
            finally { showingValue = false; }
        }

        /// <summary>The value when it is a date, else DateTime.MinValue.</summary>
        protected DateTime DateValue { get { return editValue is DateTime d ? d : DateTime.MinValue; } }

        protected virtual string FormatEditValue(object value) { return Properties.GetDisplayText(value); }

        protected virtual object ParseText(string text)
        {
            if (!Properties.IsNumericMask) return text;
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            return string.IsNullOrEmpty(text) ? null : editValue;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showingValue) SetEditValue(ParseText(Text), false);
            base.OnTextChanged(e);
        }

        /// <summary>On leaving, the text is shown again in the value's display form.</summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowValue();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || !Properties.IsNumericMask || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string c = e.KeyChar.ToString();
            if (c != nf.NumberDecimalSeparator && c != nf.CurrencyDecimalSeparator && c != nf.NegativeSign) e.Handled = true;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Properties.RaiseClick(this);
        }

        protected virtual void OnPropertiesChanged()
        {
            ReadOnly = Properties.ReadOnly;
            PasswordChar = Properties.PasswordChar;
            // A MaxLength of 0 or less becomes the TextBox default of 32767 characters here,
            // whereas in DevExpress a MaxLength of 0 means the length is not limited.
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            AutoSize = Properties.AutoHeight;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public bool UseOptimizedRendering { get; set; }
    }

    /// <summary>A text edit with the buttons of Properties.Buttons at its right edge; pressing one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        EditorButton[] shown;

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // This stub treats HideTextEditor like DisableTextEditor: the text stays visible and
            // only becomes read-only. Under HideTextEditor, DevExpress hides the text box and
            // leaves only the buttons.
            if (Properties.TextEditStyle != TextEditStyles.Standard && !ReadOnly)
            {
                ReadOnly = true;
                if (Properties.Appearance.BackColor.IsEmpty) BackColor = SystemColors.Window;
            }
            var buttons = new EditorButton[Properties.Buttons.Count];
            Properties.Buttons.CopyTo(buttons, 0);
            if (shown == null || !((IStructuralEquatable)shown).Equals(buttons, StructuralComparisons.StructuralEqualityComparer))
            {
                shown = buttons;
                for (int i = Controls.Count - 1; i >= 0; i--) if (Controls[i].Tag is EditorButton) Controls[i].Dispose();
                foreach (var b in buttons)
                {
                    var eb = b;
                    var btn = new Button
                    {
                        Tag = b, Text = b.Caption.Length > 0 ? b.Caption : Glyph(b.Kind), Image = b.Image,
                        Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, Width = b.Width > 0 ? b.Width : 18,
                        TabStop = false, Cursor = Cursors.Default, Padding = Padding.Empty, Margin = Padding.Empty
                    };
                    btn.Click += (s, e) => OnEditorButtonClick(eb);
                    Controls.Add(btn);
                }
            }
            foreach (Control c in Controls)
                if (c.Tag is EditorButton b) { c.Enabled = b.Enabled; c.Visible = b.Visible; }
        }

        static string Glyph(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "v";
                case ButtonPredefines.Up: return "^";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.OK: return "OK";
                default: return "...";
            }
        }

        protected virtual void OnEditorButtonClick(EditorButton button) { Properties.RaiseButtonClick(this, button); }
    }

    /// <summary>A button edit whose drop-down button (or F4 / Alt+Down) opens a pop-up below it.</summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        PopupDropDown dropDown;

        /// <summary>
        /// The pop-up. Closed from code, it lets go of the keyboard as a click on one of its items
        /// does: Mono's Close alone leaves it holding the keys, and typing goes nowhere until a click.
        /// </summary>
        class PopupDropDown : ToolStripDropDown
        {
            public void CloseFromCode(ToolStripDropDownCloseReason pReason)
            {
                Close(pReason);
                if (!Visible) OnItemClicked(new ToolStripItemClickedEventArgs(Items[0]));
            }
        }

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        /// <summary>The control shown in the pop-up; it calls <see cref="ClosePopup"/> when a choice is made.</summary>
        protected abstract Control CreatePopupControl();

        protected void ShowPopup()
        {
            if (IsPopupOpen || !Enabled || Properties.ReadOnly || !Properties.RaiseQueryPopUp(this)) return;
            var content = CreatePopupControl();
            var min = Properties.PopupFormMinSize;
            content.Size = new Size(Math.Max(Math.Max(content.Width, Width), min.Width), Math.Max(content.Height, min.Height));
            dropDown = new PopupDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
            var dd = dropDown;
            dd.Closing += (s, e) => { if (!Properties.RaiseQueryCloseUp(this)) e.Cancel = true; };
            // Not disposed when closed: Mono's modal message loop may still reach for a closed drop-down.
            // The focus comes back to the editor, unless the code has put it elsewhere meanwhile.
            dd.Closed += (s, e) =>
            {
                Properties.RaiseClosed(this, e.CloseReason == ToolStripDropDownCloseReason.ItemClicked ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
                if (content.ContainsFocus) Focus();
            };
            dd.Show(this, new Point(0, Height));
            content.Focus();
        }

        public void ClosePopup() { if (IsPopupOpen) dropDown.CloseFromCode(ToolStripDropDownCloseReason.ItemClicked); }
        public void CancelPopup() { if (IsPopupOpen) dropDown.CloseFromCode(ToolStripDropDownCloseReason.CloseCalled); }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
            else base.OnEditorButtonClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))) { ShowPopup(); e.Handled = true; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) ShowPopup();
        }

        /// <summary>A list pop-up of <paramref name="texts"/>; choosing entry i calls <paramref name="choose"/>(i) and closes.</summary>
        protected Control CreateListPopup(IList texts, int selected, Action<int> choose)
        {
            var lb = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle };
            // Sized below by its font, so it keeps the editor's (or the drop-down's own): left unset it
            // takes the pop-up's larger font once shown, no whole row fits, and a click on it throws.
            lb.Font = Properties.AppearanceDropDown.Options.UseFont ? Properties.AppearanceDropDown.Font : Font;
            foreach (var t in texts) lb.Items.Add(t ?? "");
            lb.SelectedIndex = selected < lb.Items.Count ? selected : -1;
            lb.Height = Math.Max(1, Math.Min(lb.Items.Count, 10)) * lb.ItemHeight + 4;
            Action pick = () => { if (lb.SelectedIndex >= 0) { choose(lb.SelectedIndex); ClosePopup(); } };
            lb.MouseClick += (s, e) => pick();
            lb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); };
            return lb;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The value as a date (DateTime.MinValue when empty).</summary>
        public DateTime DateTime { get { return DateValue; } set { EditValue = value; } }

        protected override string FormatEditValue(object value)
        {
            if (value is DateTime d && Properties.DisplayFormat.FormatType == Utils.FormatType.None)
                return Properties.Mask.EditMask.Length > 0 ? d.ToString(Properties.Mask.EditMask) : d.ToShortDateString();
            return base.FormatEditValue(value);
        }

        protected override object ParseText(string text)
        {
            DateTime d;
            if (DateTime.TryParse(text, out d)) return d;
            return string.IsNullOrWhiteSpace(text) ? null : EditValue;
        }

        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            cal.DateSelected += (s, e) =>
            {
                var old = EditValue is DateTime t ? t.TimeOfDay : TimeSpan.Zero;
                EditValue = e.Start.Date + old;
                ClosePopup();
            };
            return cal;
        }
    }

    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        public DateTime Time { get { return DateValue; } set { EditValue = value; } }

        protected override string FormatEditValue(object value)
        {
            return value is DateTime d ? d.ToLongTimeString() : base.FormatEditValue(value);
        }

        protected override object ParseText(string text)
        {
            DateTime d;
            if (DateTime.TryParse(text, out d)) return (EditValue is DateTime t ? t.Date : DateTime.Today) + d.TimeOfDay;
            return EditValue;
        }
    }

    /// <summary>A numeric edit: typing a number, the Up/Down keys or the mouse wheel change <see cref="Value"/>.</summary>
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// Unlike the DevExpress SpinEdit, which derives from a button edit and shows up and down
        /// buttons, this stub has no buttons. Only typing, the Up and Down keys and the mouse wheel
        /// change the value.
        /// </summary>
        public SpinEdit() { EditValue = 0m; }

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = Properties.Clamp(value); }
        }

        protected override object ParseText(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? Properties.Clamp(d) : Value;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyCode == Keys.Up) { Value += Properties.Increment; e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Value -= Properties.Increment; e.Handled = true; }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!ReadOnly && Focused) Value += Math.Sign(e.Delta) * Properties.Increment;
        }
    }

    /// <summary>Lists the rows of Properties.DataSource by DisplayMember; choosing one sets EditValue to its ValueMember.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        object hookedList;

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemLookUpEdit { TextEditStyle = TextEditStyles.DisableTextEditor };
        }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set
            {
                var rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? Properties.GetKeyValue(rows[value]) : null;
            }
        }

        protected override object ParseText(string text)
        {
            var rows = Properties.GetRows();
            foreach (var row in rows)
                if (Convert.ToString(Properties.GetDisplayValue(row)) == text) return Properties.GetKeyValue(row);
            return string.IsNullOrEmpty(text) || !Properties.RaiseProcessNewValue(this, text) ? EditValue : text;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (!ReferenceEquals(hookedList, Properties.DataSource))
            {
                if (hookedList is IBindingList o) o.ListChanged -= OnListChanged;
                hookedList = Properties.DataSource;
                if (hookedList is IBindingList n) n.ListChanged += OnListChanged;
            }
            ShowValue();
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { ShowValue(); }

        protected override Control CreatePopupControl()
        {
            var rows = Properties.GetRows();
            var texts = new ArrayList();
            foreach (var row in rows) texts.Add(Convert.ToString(Properties.GetDisplayValue(row)));
            return CreateListPopup(texts, ItemIndex, i => ItemIndex = i);
        }
    }

    /// <summary>Text edit with a drop-down list of Properties.Items; EditValue is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        protected override object ParseText(string text)
        {
            foreach (var item in Properties.Items) if (Convert.ToString(item) == text) return item;
            return text;
        }

        protected override string FormatEditValue(object value) { return Convert.ToString(value); }

        protected override Control CreatePopupControl()
        {
            return CreateListPopup(Properties.Items, SelectedIndex, i => SelectedIndex = i);
        }
    }
}
