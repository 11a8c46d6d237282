// Stand-in for DevExpress.XtraNavBar: a side bar of groups, each a header button followed, when the
// group is expanded, by a button per visible item link; pressing a link raises the item's LinkClicked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, LargeIconsList, SmallIconsText, SmallIconsList, ControlContainer }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
        public NavBarItem Item { get { return Link.Item; } }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>Base of groups and items: a change of what they show redraws the owning nav bar.</summary>
    public abstract class NavElement : Component
    {
        string caption = "";
        bool visible = true;
        Image smallImage, largeImage;

        internal NavBarControl NavBar;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Image SmallImage { get { return smallImage; } set { smallImage = value; Changed(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; Changed(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        protected void Changed() { NavBar?.Changed(); }
    }

    public class NavBarItem : NavElement
    {
        bool enabled = true;
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) { if (enabled) LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
    }

    public class NavBarGroup : NavElement
    {
        bool expanded;
        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
        /// <summary>
        /// A new GroupStyle takes effect here only when some other change rebuilds the bar, because
        /// this setter does not call Changed(), whereas a DevExpress group repaints when its style
        /// changes.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();
    }

    public class NavElementCollection<T> : Collection<T> where T : NavElement
    {
        readonly NavBarControl owner;
        internal NavElementCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(T[] elements) { foreach (var e in elements) Add(e); }
        protected override void InsertItem(int index, T item) { item.NavBar = owner; base.InsertItem(index, item); owner.Changed(); }
    }

    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        bool rebuildPending;

        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Groups = new NavElementCollection<NavBarGroup>(this);
            Items = new NavElementCollection<NavBarItem>(this);
        }

        public NavElementCollection<NavBarGroup> Groups { get; }
        public NavElementCollection<NavBarItem> Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public string ContentButtonHint { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each change made between them still
        /// schedules a rebuild at once; DevExpress controls hold back their updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void Changed()
        {
            if (!IsHandleCreated || rebuildPending) return;
            rebuildPending = true;
            BeginInvoke((Action)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            foreach (Control c in Controls) c.Width = ButtonWidth;
        }

        int ButtonWidth { get { return Math.Max(20, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6); } }

        void Rebuild()
        {
            rebuildPending = false;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                var grp = g;
                var header = NewButton(g.Caption, g.SmallImage, g.Appearance);
                header.Font = new Font(header.Font, FontStyle.Bold);
                header.Click += (s, e) => { grp.Expanded = !grp.Expanded; ActiveGroup = grp; };
                Controls.Add(header);
                if (!g.Expanded) continue;
                foreach (var link in g.ItemLinks)
                {
                    var item = link.Item;
                    if (item == null || !item.Visible) continue;
                    bool large = g.GroupStyle == NavBarGroupStyle.LargeIconsText || g.GroupStyle == NavBarGroupStyle.LargeIconsList;
                    var b = NewButton(item.Caption, large ? item.LargeImage ?? item.SmallImage : item.SmallImage ?? item.LargeImage, item.Appearance);
                    b.Enabled = item.Enabled;
                    b.FlatStyle = FlatStyle.Flat;
                    b.FlatAppearance.BorderSize = 0;
                    var l = link;
                    b.Click += (s, e) => l.Item.RaiseLinkClicked(l);
                    Controls.Add(b);
                }
            }
            ResumeLayout();
        }

        Button NewButton(string text, Image image, AppearanceObject appearance)
        {
            var b = new Button
            {
                Text = text, Image = image, Width = ButtonWidth, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft,
                ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, Margin = new Padding(2)
            };
            if (appearance.Options.UseFont) b.Font = appearance.Font;
            b.Height = Math.Max(b.Font.Height + 12, image == null ? 0 : image.Height + 6);
            return b;
        }
    }
}
