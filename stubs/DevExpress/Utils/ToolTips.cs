// Stand-in for the tool-tip types of DevExpress.Utils (ToolTipController, SuperToolTip and its items).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Tips are shown over the controls passed to Attach. Each mouse move raises
    /// GetActiveObjectInfo, and a new object under the pointer raises BeforeShow. A Windows Forms
    /// ToolTip then shows the text, or a super tip's item texts on separate lines. Item images and
    /// title styling are dropped, unlike the drawn tips of DevExpress.
    /// </summary>
    public class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.Where(i => !string.IsNullOrEmpty(i.Text)).Select(i => i.Text));
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>Shows tips over the controls attached to it: asks the handlers what lies under the mouse,
    /// lets them fill in the tip, then shows its text.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        object shownObject;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        /// <summary>Starts showing tips over <paramref name="control"/> (called by the control that owns this controller).</summary>
        public void Attach(Control control)
        {
            control.MouseMove += (s, e) => OnMouseMove(control, e.Location);
            control.MouseLeave += (s, e) => { tip.Hide(control); shownObject = null; };
        }

        void OnMouseMove(Control control, Point p)
        {
            var a = new ToolTipControllerGetActiveObjectInfoEventArgs(control, p);
            GetActiveObjectInfo?.Invoke(this, a);
            if (a.Info == null) { if (shownObject != null) tip.Hide(control); shownObject = null; return; }
            if (Equals(a.Info.Object, shownObject)) return;
            shownObject = a.Info.Object;
            var show = new ToolTipControllerShowEventArgs { ToolTip = a.Info.Text };
            BeforeShow?.Invoke(this, show);
            tip.Show(show.SuperTip != null ? show.SuperTip.ToString() : show.ToolTip, control, p.X + 16, p.Y + 16);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
