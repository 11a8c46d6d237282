// Stand-in for the tile menu of DevExpress.XtraEditors (TileControl, TileGroup, TileItem, TileItemElement):
// the visible items of each group are laid out as tile buttons; pressing one raises the item's ItemClick.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemElement
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class TileItemElementCollection : Collection<TileItemElement>
    {
        readonly TileItem owner;
        internal TileItemElementCollection(TileItem owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileItemElement item) { base.InsertItem(index, item); owner.Changed(); }
    }

    public class TileItem : Component
    {
        bool visible = true, enabled = true;
        TileItemSize itemSize;

        public TileItem() { Elements = new TileItemElementCollection(this); }
        internal TileControl Control;
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public TileItemElementCollection Elements { get; }
        public TileItemSize ItemSize { get { return itemSize; } set { itemSize = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public event TileItemClickEventHandler ItemClick;

        /// <summary>The text of the first element (an element is made when there is none).</summary>
        public string Text
        {
            get { return Elements.Count > 0 ? Elements[0].Text : null; }
            set { if (Elements.Count == 0) Elements.Add(new TileItemElement { Text = value }); else { Elements[0].Text = value; Changed(); } }
        }

        internal void Changed() { Control?.Changed(); }
        internal void RaiseItemClick() { if (enabled) ItemClick?.Invoke(this, new TileItemEventArgs(this)); }
    }

    public class TileItemCollection : Collection<TileItem>
    {
        readonly TileGroup owner;
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileItem item) { base.InsertItem(index, item); item.Control = owner.Control; owner.Control?.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Control?.Changed(); }
        protected override void ClearItems() { base.ClearItems(); owner.Control?.Changed(); }
    }

    public class TileGroup : Component
    {
        TileControl control;
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public TileItemCollection Items { get; }
        internal TileControl Control
        {
            get { return control; }
            set { control = value; foreach (var i in Items) i.Control = value; }
        }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileGroup item) { base.InsertItem(index, item); item.Control = owner; owner.Changed(); }
    }

    /// <summary>
    /// Tiles here are flat WinForms Buttons in a flow panel, all disposed and rebuilt after each
    /// change, whereas the real TileControl paints its tiles itself.
    /// </summary>
    public class TileControl : FlowLayoutPanel
    {
        bool rebuildPending;

        public TileControl() { AutoScroll = true; Groups = new TileGroupCollection(this); }

        public TileGroupCollection Groups { get; }
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public int ItemSize { get; set; } = 120;
        public int IndentBetweenItems { get; set; } = 8;
        public int MaxId { get; set; }
        /// <summary>
        /// RowCount, DragSize, AllowDrag, ScrollMode, the content alignments and Orientation are
        /// only stored and change nothing in this stub, unlike the real TileControl, where they
        /// shape layout, dragging and scrolling.
        /// </summary>
        public int RowCount { get; set; }
        public Size DragSize { get; set; }
        public bool AllowDrag { get; set; }
        public bool AllowSelectedItem { get; set; }
        public TileItem SelectedItem { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public Orientation Orientation { get; set; }

        internal void Changed()
        {
            if (!IsHandleCreated || rebuildPending) return;
            rebuildPending = true;
            BeginInvoke((Action)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        void Rebuild()
        {
            rebuildPending = false;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            var normal = AppearanceItem.Normal;
            // All visible items of all groups flow as one run with no group blocks or captions,
            // whereas the real TileControl lays out each group apart.
            foreach (var item in Groups.SelectMany(g => g.Items).Where(i => i.Visible))
            {
                int unit = item.ItemSize == TileItemSize.Small ? ItemSize / 2 : ItemSize;
                bool wide = item.ItemSize == TileItemSize.Wide || item.ItemSize == TileItemSize.Large;
                var b = new Button
                {
                    Text = string.Join(Environment.NewLine, item.Elements.Select(el => el.Text).Where(t => !string.IsNullOrEmpty(t))),
                    Image = item.Elements.Select(el => el.Image).FirstOrDefault(i => i != null),
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    Size = new Size(wide ? unit * 2 + IndentBetweenItems : unit, item.ItemSize == TileItemSize.Large ? unit * 2 + IndentBetweenItems : unit),
                    Margin = new Padding(IndentBetweenItems / 2), Enabled = item.Enabled, FlatStyle = FlatStyle.Flat
                };
                if (normal.Options.UseBackColor && normal.BackColor.A == 255) b.BackColor = normal.BackColor;
                if (normal.Options.UseForeColor) b.ForeColor = normal.ForeColor;
                if (normal.Options.UseBorderColor) b.FlatAppearance.BorderColor = normal.BorderColor;
                if (normal.Options.UseFont) b.Font = normal.Font;
                var it = item;
                b.Click += (s, e) => { if (AllowSelectedItem) SelectedItem = it; it.RaiseItemClick(); };
                Controls.Add(b);
            }
            ResumeLayout();
        }
    }
}
