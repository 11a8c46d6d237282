// Stand-in for the appearance and formatting types of the DevExpress.Utils namespace
// (AppearanceObject and its options, FormatInfo, KeyShortcut, alignment enums);
// PointFloat, used only by reports, is in XtraPrinting/PrintingTypes.cs.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Look of an element; when it belongs to a control, font and colours are passed on to it
    /// (the back colour not to skinned buttons, which paint their own face).</summary>
    public class AppearanceObject
    {
        Font font;
        Color foreColor, backColor;
        internal Control Owner;
        readonly bool applyBackColor = true;

        public AppearanceObject() { }
        internal AppearanceObject(Control owner, bool applyBackColor = true) { Owner = owner; this.applyBackColor = applyBackColor; }

        public Font Font
        {
            get { return font ?? Owner?.Font ?? Control.DefaultFont; }
            set { font = value; Options.UseFont = value != null; if (Owner != null && value != null) Owner.Font = value; }
        }
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (Owner != null && !value.IsEmpty) Owner.ForeColor = value; }
        }
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; if (Owner != null && applyBackColor && value.A == 255) Owner.BackColor = value; }
        }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Appearances of an item in its normal and selected state.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    /// <summary>How a value is shown: <see cref="GetDisplayText"/> applies the format string to numbers and dates.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}
