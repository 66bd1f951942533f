// Stand-in for DevExpress.XtraBars.Ribbon: the ribbon is three ToolStrips docked at the top of the
// form (quick access toolbar, page tabs, the selected page's groups of buttons); the status bar is
// a StatusStrip. Clicking a button raises its bar item's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroup : Component
    {
        private string text = string.Empty;
        private bool visible = true;
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.OnChanged(); }
        public RibbonPageGroup(string text) : this() { this.text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? string.Empty; Page?.OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; Page?.OnChanged(); } }
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public Image Glyph { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = page; base.InsertItem(index, item); page.OnChanged(); }
        protected override void RemoveItem(int index) { this[index].Page = null; base.RemoveItem(index); page.OnChanged(); }
        protected override void ClearItems() { foreach (var g in this) g.Page = null; base.ClearItems(); page.OnChanged(); }
    }

    public class RibbonPage : Component
    {
        private string text = string.Empty;
        private bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? string.Empty; OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public Image Image { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        internal void OnChanged() => Ribbon?.LayoutChanged(this);
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); ribbon.LayoutChanged(null); }
        protected override void RemoveItem(int index) { this[index].Ribbon = null; base.RemoveItem(index); ribbon.LayoutChanged(null); }
        protected override void ClearItems() { base.ClearItems(); ribbon.LayoutChanged(null); }
    }

    /// <summary>The bar items a ribbon owns.</summary>
    public class RibbonBarItems : Collection<BarItem>
    {
        private readonly RibbonControl ribbon;
        internal RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(BarItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Ribbon = ribbon; base.InsertItem(index, item); }
    }

    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar() { }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip toolbarStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly ToolStrip pageStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.System };
        private readonly ToolStrip groupStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, AutoSize = true, ImageScalingSize = new Size(32, 32) };
        private RibbonPage selectedPage;
        private RibbonQuickAccessToolbarLocation toolbarLocation = RibbonQuickAccessToolbarLocation.Default;
        private int initCount;
        private bool layoutPending;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new RibbonBarItems(this);
            ExpandCollapseItem = new BarButtonItem { Visibility = BarItemVisibility.Never };
            Dock = DockStyle.Top;
            Controls.Add(groupStrip);
            Controls.Add(pageStrip);
            Controls.Add(toolbarStrip);
            Toolbar.ItemLinks.Changed += (s, e) => LayoutChanged(null);
            PageHeaderItemLinks.Changed += (s, e) => LayoutChanged(null);
            groupStrip.SizeChanged += (s, e) => FitHeight();
            toolbarStrip.VisibleChanged += (s, e) => FitHeight();
            FitHeight();
        }

        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarAndDockingController Controller { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool TransparentEditors { get; set; }
        public int MaxItemId { get; set; }

        public RibbonQuickAccessToolbarLocation ToolbarLocation
        {
            get => toolbarLocation;
            set { toolbarLocation = value; LayoutChanged(null); }
        }

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                LayoutChanged(null);
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedPageChanged;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) LayoutChanged(null); }

        /// <summary>Rebuilds the strips once the current batch of changes is over.</summary>
        internal void LayoutChanged(RibbonPage page)
        {
            if (page != null && page != selectedPage && page.Visible) { if (!layoutPending) RebuildPageStrip(); return; }
            if (initCount > 0) { layoutPending = true; return; }
            layoutPending = false;
            Rebuild();
        }

        private void Rebuild()
        {
            if (selectedPage == null || !Pages.Contains(selectedPage) || !selectedPage.Visible)
                selectedPage = Pages.FirstOrDefault(p => p.Visible);
            Fill(toolbarStrip, Toolbar.ItemLinks, false, null);
            toolbarStrip.Visible = toolbarLocation != RibbonQuickAccessToolbarLocation.Hidden && toolbarStrip.Items.Count > 0;
            RebuildPageStrip();
            Clear(groupStrip);
            if (selectedPage != null)
            {
                foreach (var group in selectedPage.Groups)
                {
                    if (!group.Visible) continue;
                    if (groupStrip.Items.Count > 0) groupStrip.Items.Add(new ToolStripSeparator());
                    foreach (BarItemLink link in group.ItemLinks.Links)
                    {
                        if (link.BeginGroup) groupStrip.Items.Add(new ToolStripSeparator());
                        bool large = link.Item.LargeGlyph != null && (link.Item.RibbonStyle & RibbonItemStyles.Large) != 0;
                        groupStrip.Items.Add(link.Item.CreateView(link, large));
                    }
                }
            }
            FitHeight();
        }

        private void RebuildPageStrip()
        {
            Clear(pageStrip);
            foreach (var page in Pages)
            {
                if (!page.Visible) continue;
                RibbonPage p = page;
                var tab = new ToolStripButton(string.IsNullOrEmpty(page.Text) ? page.Name : page.Text, page.Image) { Checked = page == selectedPage, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
                tab.Click += (s, e) => SelectedPage = p;
                pageStrip.Items.Add(tab);
            }
            foreach (BarItemLink link in PageHeaderItemLinks.Links)
            {
                ToolStripItem v = link.Item.CreateView(link, false);
                v.Alignment = ToolStripItemAlignment.Right;
                pageStrip.Items.Add(v);
            }
        }

        private static void Clear(ToolStrip strip)
        {
            var old = strip.Items.Cast<ToolStripItem>().ToArray();
            strip.Items.Clear();
            foreach (var i in old) i.Dispose();
        }

        internal static void Fill(ToolStrip strip, BarItemLinkCollection links, bool status, object unused)
        {
            Clear(strip);
            foreach (BarItemLink link in links.Links)
            {
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.Item.CreateView(link, false));
            }
        }

        private void FitHeight()
        {
            int tallest = groupStrip.Items.Cast<ToolStripItem>().Where(i => !i.AutoSize).Select(i => i.Height + 4).DefaultIfEmpty(0).Max();
            groupStrip.AutoSize = tallest == 0;
            if (tallest > 0 && groupStrip.Height != tallest) groupStrip.Height = tallest;
            int h = groupStrip.Height + pageStrip.Height + (toolbarStrip.Visible ? toolbarStrip.Height : 0);
            if (Height != h)
            {
                Height = h;
                Parent?.PerformLayout();
                Parent?.Invalidate(true);
            }
        }
    }

    /// <summary>The status bar under a ribbon form.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            SizingGrip = false;
            ItemLinks.Changed += (s, e) => RibbonControl.Fill(this, ItemLinks, true, null);
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }
}
