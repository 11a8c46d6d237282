// Stand-in for DevExpress.XtraBars: the bar manager, bars, dock controls and bar items.
// Each bar is shown as a menu strip inside the dock control of its side; clicking an item, or pressing
// its shortcut on the form, raises ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// EndInit builds the layout once. It disposes strips left in the dock controls, then creates a
    /// strip for each bar in reverse order inside the dock whose Dock matches the bar's style, or
    /// else the first dock, and then sizes the docks. Every strip item is a view that its BarItem
    /// keeps in step with the item's properties. The XtraForm that holds the manager passes it
    /// command keys so it can dispatch shortcuts.
    /// </summary>
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() { return Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key); }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        /// <summary>
        /// Only item, beginGroup and visible are kept. A link's caption, glyph, width, paint style
        /// and key tips are ignored, so links always show the item's own values.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle, string caption, string dropDownKeyTip)
            : this(item) { BeginGroup = beginGroup; Visible = visible; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool AllowRename { get; set; }
    }

    /// <summary>A command; every place it is shown (a ToolStripItem) follows its caption, image and state.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption = "";
        Image glyph;
        bool enabled = true;
        BarItemVisibility visibility;
        BarItemLinkAlignment alignment;

        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateViews(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public BarItemLinkAlignment Alignment { get { return alignment; } set { alignment = value; UpdateViews(); } }
        /// <summary>
        /// PaintStyle is never read in this stub, so views always show both the caption and the
        /// glyph.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public event ItemClickEventHandler ItemClick;

        internal void PerformClick() { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal ToolStripItem CreateView()
        {
            var v = NewView();
            views.Add(v);
            UpdateView(v);
            return v;
        }

        protected virtual ToolStripItem NewView()
        {
            var mi = new ToolStripMenuItem();
            mi.Click += (s, e) => PerformClick();
            return mi;
        }

        protected virtual Image ViewImage { get { return glyph; } }

        protected void UpdateViews() { foreach (var v in views) UpdateView(v); }

        void UpdateView(ToolStripItem v)
        {
            v.Text = caption;
            v.Image = ViewImage;
            v.Enabled = enabled;
            // Only Never hides a view here, so OnlyInCustomizing items stay visible at runtime,
            // unlike DevExpress, which shows them only while customizing.
            v.Visible = visibility != BarItemVisibility.Never;
            v.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (v is ToolStripMenuItem mi)
                mi.ShortcutKeyDisplayString = ShortcutKeyDisplayString ?? ItemShortcut?.ToString();
        }

        internal bool ProcessShortcut(Keys keys)
        {
            if (ItemShortcut == null || ItemShortcut.Key == Keys.None || ItemShortcut.Key != keys || !enabled) return false;
            PerformClick();
            return true;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarButtonItem
    {
        Image largeGlyph;
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; UpdateViews(); } }
        protected override Image ViewImage { get { return largeGlyph ?? base.ViewImage; } }

        protected override ToolStripItem NewView()
        {
            var v = base.NewView();
            v.TextImageRelation = TextImageRelation.ImageAboveText;
            v.ImageScaling = ToolStripItemImageScaling.None;
            return v;
        }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// Border and TextAlignment are not applied to the label in this stub.
        /// </summary>
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }
        protected override ToolStripItem NewView() { return new ToolStripLabel(); }
    }

    /// <summary>An item that opens a menu of its links.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        protected override ToolStripItem NewView()
        {
            var mi = new ToolStripMenuItem();
            mi.DropDownItems.AddRange(Bar.CreateViews(LinksPersistInfo));
            return mi;
        }
    }

    public class BarLinkContainerItem : BarSubItem { }

    public class Bar
    {
        bool visible = true;
        internal ToolStrip Strip;

        public Bar() { }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Dock row, column, float location and CanDockStyle are not used, so bars never float. Any
        /// style other than Bottom, Left or Right lands in the top dock control, as DockFor shows.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Strip != null) { Strip.Visible = value; Manager?.LayoutDocks(); } }
        }

        internal static ToolStripItem[] CreateViews(IEnumerable<LinkPersistInfo> links)
        {
            var items = new List<ToolStripItem>();
            foreach (var l in links)
            {
                if (l.Item == null || !l.Visible) continue;
                if (l.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(l.Item.CreateView());
            }
            return items.ToArray();
        }

        internal ToolStrip CreateStrip()
        {
            var strip = new MenuStrip { Dock = System.Windows.Forms.DockStyle.Top, Text = Text, Visible = visible, CanOverflow = !OptionsBar.MultiLine };
            if (OptionsBar.MultiLine) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            var normal = BarAppearance.Normal;
            if (normal.Options.UseFont) strip.Font = normal.Font;
            if (normal.Options.UseBackColor && normal.BackColor.A == 255)
            {
                strip.RenderMode = ToolStripRenderMode.System;
                strip.BackColor = normal.BackColor;
                strip.ForeColor = normal.Options.UseForeColor ? normal.ForeColor : normal.BackColor.GetBrightness() < 0.5f ? Color.White : Color.Black;
            }
            strip.Items.AddRange(CreateViews(LinksPersistInfo));
            return Strip = strip;
        }
    }

    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarManager Manager { get; internal set; }
    }

    public class BarCollection : Collection<Bar>
    {
        readonly BarManager manager;
        internal BarCollection(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Places its bars into the dock controls of its form and dispatches the items' shortcuts
    /// (the form, an <see cref="XtraForm"/>, passes command keys to it).</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        Control form;

        public BarManager() { Bars = new BarCollection(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarCollection Bars { get; }
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public BarItems Items { get; } = new BarItems();
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// These customization flags are never read; this stub offers no customization menu or
        /// toolbar popup.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;

        public Control Form
        {
            get { return form; }
            set
            {
                if (form is XtraForm old) old.BarManagers.Remove(this);
                form = value;
                if (form is XtraForm f) f.BarManagers.Add(this);
            }
        }

        /// <summary>
        /// Bars, items and docks are read only when EndInit runs, so ones added afterwards are not
        /// shown here, unlike DevExpress, which shows bars added at runtime.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Build(); }

        void Build()
        {
            foreach (var d in DockControls)
            {
                d.Manager = this;
                foreach (var s in d.Controls.OfType<ToolStrip>().ToList()) s.Dispose();
            }
            foreach (var bar in Bars.Reverse())
            {
                var dock = DockFor(bar.DockStyle);
                if (dock != null) dock.Controls.Add(bar.CreateStrip());
            }
            LayoutDocks();
        }

        BarDockControl DockFor(BarDockStyle style)
        {
            var want = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left
                : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            return DockControls.FirstOrDefault(d => d.Dock == want) ?? DockControls.FirstOrDefault();
        }

        /// <summary>Sizes each dock control to the visible bars it shows.</summary>
        internal void LayoutDocks()
        {
            foreach (var d in DockControls)
            {
                var strips = Bars.Where(b => b.Visible && b.Strip != null && b.Strip.Parent == d).Select(b => b.Strip).ToList();
                if (d.Dock == DockStyle.Top || d.Dock == DockStyle.Bottom) d.Height = strips.Sum(s => s.GetPreferredSize(new Size(d.Width, 0)).Height);
                else if (strips.Count > 0) d.Width = strips.Max(s => s.PreferredSize.Width);
            }
        }

        internal bool ProcessShortcut(Keys keys) { return Items.Any(i => i.ProcessShortcut(keys)); }
    }
}
