// Stand-in for the plain controls of DevExpress.XtraEditors: XtraForm, XtraUserControl, SimpleButton,
// CheckButton, LabelControl, PanelControl, GroupControl, CheckEdit, ListBoxControl, ProgressBarControl
// and XtraMessageBox. Each is the nearest Windows Forms control with the extra members the code sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each control is its Windows Forms base with DevExpress members added. An AppearanceObject
    /// created with the control passes font and colours straight on to it. Properties objects push
    /// their settings back through their Changed event. XtraForm gives its bar managers the first
    /// chance at command keys. LookAndFeel objects are created but never read, so no DevExpress
    /// skin is painted.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        internal List<BarManager> BarManagers { get; } = new List<BarManager>();

        /// <summary>Gives the bar managers of the form the first chance at a shortcut key.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (var m in BarManagers) if (m.ProcessShortcut(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Enabled again as a modal dialog over it closes, the form on top gives the keyboard focus back to its active
        /// control, as the system's activation of the owner does (under X only a window manager activates it).
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (Enabled && Visible && ActiveControl != null && !ContainsFocus && Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible) == this)
                ActiveControl.Focus();
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class SimpleButton : Button
    {
        ImageLocation imageLocation;

        public SimpleButton() { Appearance = new AppearanceObject(this, false); }
        public new AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                string n = value.ToString();
                // Placement is reduced to a TextImageRelation. TopLeft and TopRight stack the
                // image above the text like TopCenter. BottomLeft and BottomRight become
                // ImageBeforeText and TextBeforeImage. MiddleCenter and Default overlay the text.
                // DevExpress instead places the image at the named spot.
                TextImageRelation = n.StartsWith("Top") ? TextImageRelation.ImageAboveText
                    : n.EndsWith("Left") ? TextImageRelation.ImageBeforeText
                    : n.EndsWith("Right") ? TextImageRelation.TextBeforeImage
                    : n.StartsWith("Bottom") ? TextImageRelation.TextAboveImage : TextImageRelation.Overlay;
            }
        }
    }

    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            base.Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Appearance = new AppearanceObject(this, false);
        }
        public new AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl() { AutoSize = true; Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }

        /// <summary>None and Vertical keep the given size (Vertical wraps the text); the others fit the text.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // Horizontal alignment is read only when the handle is created, and vertical alignment
            // is never read, so later changes to TextOptions leave the text where it is, unlike
            // DevExpress.
            var h = Appearance.TextOptions.HAlignment;
            if (h == HorzAlignment.Far) TextAlign = ContentAlignment.TopRight;
            else if (h == HorzAlignment.Center) TextAlign = ContentAlignment.TopCenter;
            base.OnHandleCreated(e);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl() { Appearance = new AppearanceObject(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            // Every style but NoBorder is drawn as one flat line here, whereas DevExpress draws
            // its simple, flat, 3D and skinned borders differently.
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        /// <summary>The picture drawn inside the panel, scaled to fit.</summary>
        public Image ContentImage
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Zoom; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A check box whose caption and style come from Properties; with CheckStyle Radio and a
    /// RadioGroupIndex, checking it unchecks the other edits of the same group on its parent.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.Attach(this);
            Properties.Changed += (s, e) => { base.Text = Properties.Caption; AutoCheck = !IsRadio; };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties { get; }
        public IDXMenuManager MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        /// <summary>The caption, kept in Properties.Caption.</summary>
        public override string Text
        {
            get { return Properties == null ? base.Text : Properties.Caption; }
            set { if (Properties == null) base.Text = value; else Properties.Caption = value ?? ""; }
        }

        bool IsRadio { get { return Properties.CheckStyle == CheckStyles.Radio || Properties.RadioGroupIndex >= 0; } }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool b ? b : value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!AutoCheck) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }
    }

    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>The indexes of the selected items.</summary>
        public class SelectedIndexCollection
        {
            readonly ListBox owner;
            internal SelectedIndexCollection(ListBox owner) { this.owner = owner; }
            public int Count { get { return owner.SelectedIndices.Count; } }
            public int this[int index] { get { return owner.SelectedIndices[index]; } }
        }

        public BaseListBoxControl() { SelectedIndices = new SelectedIndexCollection(this); IntegralHeight = false; }
        public new SelectedIndexCollection SelectedIndices { get; }

        public void SelectAll()
        {
            BeginUpdate();
            for (int i = 0; i < Items.Count; i++) SetSelected(i, true);
            EndUpdate();
        }

        public void UnSelectAll() { ClearSelected(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : BaseListBoxControl { }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar();
            Properties.Changed += (s, e) => { Minimum = Properties.Minimum; Maximum = Math.Max(Properties.Minimum, Properties.Maximum); Step = Properties.Step; };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemProgressBar Properties { get; }
        public IDXMenuManager MenuManager { get; set; }

        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue { get { return Position; } set { Position = Convert.ToInt32(value); } }
    }

    /// <summary>Shows a message box and returns the user's answer.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// The system MessageBox is shown, not the skinned dialog of DevExpress.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Something that supplies context menus to editors (the bar manager).</summary>
    public interface IDXMenuManager { }
}
