// Stand-in for DevExpress.XtraWaitForm (ProgressPanel: a "please wait" caption and description) and
// DevExpress.XtraEditors.DXErrorProvider (DXValidationProvider and its mode).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// This stub only draws the caption and description as text, with no animated wait indicator,
    /// unlike the DevExpress panel.
    /// </summary>
    public class ProgressPanel : Control
    {
        string caption = "Please Wait", description = "Loading ...";

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string Caption { get { return caption; } set { caption = value; Invalidate(); } }
        public string Description { get { return description; } set { description = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var captionFont = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : new Font(Font, FontStyle.Bold);
            var descriptionFont = AppearanceDescription.Options.UseFont ? AppearanceDescription.Font : Font;
            TextRenderer.DrawText(e.Graphics, caption, captionFont, new Point(4, 4), ForeColor);
            TextRenderer.DrawText(e.Graphics, description, descriptionFont, new Point(4, 8 + captionFont.Height), ForeColor);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Default, Auto, Manual }

    /// <summary>
    /// ValidationMode is only stored, and this stub checks no control, unlike DevExpress, whose
    /// provider validates its controls against the rules set for them.
    /// </summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public ValidationMode ValidationMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
