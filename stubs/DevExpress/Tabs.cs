// Stand-in for DevExpress.XtraTab (tab control and pages), XtraTabbedMdi (MDI children as tabs) and
// XtraNavBar (explorer-bar groups holding controls). Tab headers are a ToolStrip of buttons; the
// selected page fills the rest and the others are hidden. Tabbed MDI puts a strip of the MDI parent's
// children under its menus and activates the child whose tab is clicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
        public int PageIndex => Page?.TabControl?.TabPages.IndexOf(Page) ?? -1;
    }
    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    /// <summary>A page of a tab control.</summary>
    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;
        private Image image;
        private DefaultBoolean showCloseButton = DefaultBoolean.Default;
        public XtraTabPage() { Dock = DockStyle.Fill; Visible = false; }
        public XtraTabPage(string text) : this() { Text = text; }
        public override string Text { get => base.Text; set { base.Text = value; TabControl?.UpdateHeader(); } }
        public Image Image { get => image; set { image = value; TabControl?.UpdateHeader(); } }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; TabControl?.PageVisibilityChanged(this); } }
        public DefaultBoolean ShowCloseButton { get => showCloseButton; set { showCloseButton = value; TabControl?.UpdateHeader(); } }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public string Tooltip { get; set; }
        public XtraTabControl TabControl { get; internal set; }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Appearance.PageClient.Options.UseBackColor && BackColor != Appearance.PageClient.BackColor) BackColor = Appearance.PageClient.BackColor;
            base.OnPaintBackground(e);
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage Add() { var p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) if (!Contains(p)) Add(p); }
        protected override void InsertItem(int index, XtraTabPage item) { base.InsertItem(index, item); owner.PageAdded(item); }
        protected override void RemoveItem(int index) { var p = this[index]; base.RemoveItem(index); owner.PageRemoved(p); }
        protected override void ClearItems() { var pages = this.ToArray(); base.ClearItems(); foreach (var p in pages) owner.PageRemoved(p); }
        protected override void SetItem(int index, XtraTabPage item) { var old = this[index]; base.SetItem(index, item); owner.PageRemoved(old); owner.PageAdded(item); }
    }

    /// <summary>Pages with a header strip; the selected page is shown.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        private XtraTabPage selected;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;
        private bool adding;
        private XtraTabPage pendingSelected; // selected before it was added (designer order)

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(header);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean ShowTabHeader { get => showTabHeader; set { showTabHeader = value; header.Visible = value != DefaultBoolean.False; } }

        public XtraTabPage SelectedTabPage
        {
            get => selected;
            set
            {
                if (value != null && !TabPages.Contains(value)) { pendingSelected = value; return; }
                if (value == selected || (value != null && !value.PageVisible)) return;
                var prev = selected;
                var changing = new TabPageChangingEventArgs(prev, value);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                selected = value;
                foreach (var p in TabPages) p.Visible = p == selected;
                selected?.BringToFront();
                UpdateHeader();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, selected));
                if (selected != null) Selected?.Invoke(this, new TabPageEventArgs(selected));
            }
        }

        public int SelectedTabPageIndex
        {
            get => selected == null ? -1 : TabPages.IndexOf(selected);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageEventHandler Selected;
        /// <summary>Raised with ClosePageButtonEventArgs when a page's close button is clicked.</summary>
        public event EventHandler CloseButtonClick;

        public void BeginInit() { }
        public void EndInit() { UpdateHeader(); }

        internal void PageAdded(XtraTabPage page)
        {
            page.TabControl = this;
            page.Dock = DockStyle.Fill;
            if (!Controls.Contains(page)) { adding = true; Controls.Add(page); adding = false; }
            page.BringToFront();
            if (page == pendingSelected && page.PageVisible) { pendingSelected = null; SelectedTabPage = page; }
            else if (selected == null && page.PageVisible) SelectedTabPage = page;
            else page.Visible = page == selected;
            UpdateHeader();
        }

        internal void PageRemoved(XtraTabPage page)
        {
            page.TabControl = null;
            Controls.Remove(page);
            if (page == selected)
            {
                selected = null;
                SelectedTabPage = TabPages.FirstOrDefault(p => p.PageVisible);
            }
            UpdateHeader();
        }

        internal void PageVisibilityChanged(XtraTabPage page)
        {
            if (!page.PageVisible && page == selected)
            {
                var next = TabPages.FirstOrDefault(p => p.PageVisible && p != page);
                if (next != null) SelectedTabPage = next;
                else { selected = null; page.Visible = false; }
            }
            else if (page.PageVisible && selected == null) SelectedTabPage = page;
            UpdateHeader();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!adding && e.Control is XtraTabPage p && !TabPages.Contains(p)) TabPages.Add(p);
        }

        internal void UpdateHeader()
        {
            var old = header.Items.Cast<ToolStripItem>().ToArray();
            header.Items.Clear();
            foreach (var i in old) i.Dispose();
            foreach (var page in TabPages)
            {
                if (!page.PageVisible) continue;
                XtraTabPage p = page;
                var b = new ToolStripButton(page.Text, page.Image) { Checked = page == selected, DisplayStyle = page.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text, ToolTipText = page.Tooltip };
                b.Click += (s, e) => SelectedTabPage = p;
                header.Items.Add(b);
                bool close = page.ShowCloseButton == DefaultBoolean.True
                    || (page.ShowCloseButton == DefaultBoolean.Default && (ClosePageButtonShowMode == ClosePageButtonShowMode.InAllTabPageHeaders || (ClosePageButtonShowMode == ClosePageButtonShowMode.InActiveTabPageHeader && page == selected)));
                if (close)
                {
                    var x = new ToolStripButton("×") { ToolTipText = "Close", Margin = new Padding(0, 1, 6, 2) };
                    x.Click += (s, e) => CloseButtonClick?.Invoke(this, new ViewInfo.ClosePageButtonEventArgs(p));
                    header.Items.Add(x);
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Appearance.Options.UseBackColor && BackColor != Appearance.BackColor) BackColor = Appearance.BackColor;
            base.OnPaintBackground(e);
        }
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page) { Page = page; PrevPage = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public enum FloatPageDragMode { Default, Preview, FullWindow }

    /// <summary>Shows the MDI children of a form as tabs: a strip under the parent's menus.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private ToolStrip strip;

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public DefaultBoolean FloatOnDoubleClick { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public FloatPageDragMode FloatPageDragMode { get; set; }
        public DefaultBoolean ShowFloatingDropHint { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean UseDocumentSelector { get; set; }
        public DefaultBoolean ClosePageButtonShowMode { get; set; }

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent == value) return;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= OnChildActivate;
                    mdiParent.Controls.Remove(strip);
                    strip?.Dispose();
                    strip = null;
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
                    mdiParent.Controls.Add(strip);
                    // dock the strip just outside the MDI client: under the ribbon and menus
                    mdiParent.Controls.SetChildIndex(strip, 0);
                    var client = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
                    if (client != null) mdiParent.Controls.SetChildIndex(client, 0);
                    mdiParent.MdiChildActivate += OnChildActivate;
                    OnChildActivate(mdiParent, EventArgs.Empty);
                }
            }
        }

        /// <summary>The tabs shown: one per MDI child.</summary>
        public IEnumerable<Form> Pages => mdiParent?.MdiChildren ?? new Form[0];

        private void OnChildActivate(object sender, EventArgs e)
        {
            if (strip == null || mdiParent == null) return;
            var old = strip.Items.Cast<ToolStripItem>().ToArray();
            strip.Items.Clear();
            foreach (var i in old) i.Dispose();
            Form active = mdiParent.ActiveMdiChild;
            if (active != null && active.WindowState != FormWindowState.Maximized && active.FormBorderStyle != FormBorderStyle.FixedDialog)
                active.WindowState = FormWindowState.Maximized;
            foreach (Form child in mdiParent.MdiChildren)
            {
                Form f = child;
                if (f.Tag as string == "closing") continue;
                var b = new ToolStripButton(f.Text) { Checked = f == active };
                b.Click += (s2, e2) => f.Activate();
                strip.Items.Add(b);
                f.FormClosed -= OnChildClosed;
                f.FormClosed += OnChildClosed;
                f.TextChanged -= OnChildActivate;
                f.TextChanged += OnChildActivate;
            }
            strip.Visible = strip.Items.Count > 0;
        }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            var f = (Form)sender;
            f.TextChanged -= OnChildActivate;
            mdiParent?.BeginInvoke(new Action(() => OnChildActivate(mdiParent, EventArgs.Empty)));
        }

        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) MdiParent = null; base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public class NavBarAppearances
    {
        public AppearanceObject NavigationPaneHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject Background { get; } = new AppearanceObject();
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>The panel that holds a group's controls.</summary>
    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { AutoScroll = true; }
    }

    public class NavBarGroup : Component
    {
        private string caption = string.Empty;
        private bool expanded, visible = true;
        private NavBarGroupControlContainer container;
        private int clientHeight = 100;
        public NavBarGroup() { }
        public NavBarGroup(string caption) { this.caption = caption; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value ?? string.Empty; NavBar?.LayoutGroups(); } }
        public bool Expanded { get => expanded; set { expanded = value; NavBar?.LayoutGroups(); } }
        public bool Visible { get => visible; set { visible = value; NavBar?.LayoutGroups(); } }
        public int GroupClientHeight { get => clientHeight; set { clientHeight = value; NavBar?.LayoutGroups(); } }
        public NavBarGroupStyle GroupStyle { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public string Hint { get; set; }
        public NavBarGroupControlContainer ControlContainer
        {
            get => container;
            set { container = value; if (NavBar != null && value != null && !NavBar.Controls.Contains(value)) NavBar.Controls.Add(value); NavBar?.LayoutGroups(); }
        }
        public NavBarControl NavBar { get; internal set; }
        internal Button HeaderButton { get; set; }
    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { base.InsertItem(index, item); owner.GroupAdded(item); }
        protected override void RemoveItem(int index) { var g = this[index]; base.RemoveItem(index); owner.GroupRemoved(g); }
        protected override void ClearItems() { var all = this.ToArray(); base.ClearItems(); foreach (var g in all) owner.GroupRemoved(g); }
    }

    /// <summary>Groups stacked as header buttons, each expanded group showing its control container.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        private NavBarGroup activeGroup;
        public NavBarControl() { Groups = new NavGroupCollection(this); AutoScroll = true; }
        public NavGroupCollection Groups { get; }
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public bool AllowSelectedLink { get; set; }
        public string ContentButtonHint { get; set; }
        public ViewInfo.BaseViewInfoRegistrator View { get; set; }
        public NavBarGroup ActiveGroup
        {
            get => activeGroup;
            set { activeGroup = value; if (value != null && !value.Expanded) value.Expanded = true; ActiveGroupChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler ActiveGroupChanged;

        internal void GroupAdded(NavBarGroup g)
        {
            g.NavBar = this;
            var b = new Button { Text = g.Caption, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, Height = 26 };
            b.Click += (s, e) => { g.Expanded = !g.Expanded; if (g.Expanded) ActiveGroup = g; };
            g.HeaderButton = b;
            Controls.Add(b);
            if (g.ControlContainer != null && !Controls.Contains(g.ControlContainer)) Controls.Add(g.ControlContainer);
            LayoutGroups();
        }

        internal void GroupRemoved(NavBarGroup g)
        {
            g.NavBar = null;
            if (g.HeaderButton != null) { Controls.Remove(g.HeaderButton); g.HeaderButton.Dispose(); g.HeaderButton = null; }
            if (g.ControlContainer != null) Controls.Remove(g.ControlContainer);
            LayoutGroups();
        }

        internal void LayoutGroups()
        {
            int y = AutoScrollPosition.Y, w = ClientSize.Width;
            foreach (var g in Groups)
            {
                if (g.HeaderButton != null)
                {
                    g.HeaderButton.Text = g.Caption;
                    g.HeaderButton.Image = g.SmallImage;
                    g.HeaderButton.ImageAlign = ContentAlignment.MiddleLeft;
                    g.HeaderButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                    g.HeaderButton.Visible = g.Visible;
                    g.HeaderButton.SetBounds(0, y, w, 26);
                    if (g.Visible) y += 26;
                }
                if (g.ControlContainer != null)
                {
                    bool show = g.Visible && g.Expanded;
                    g.ControlContainer.Visible = show;
                    if (show) { g.ControlContainer.SetBounds(0, y, w, g.GroupClientHeight); y += g.GroupClientHeight; }
                }
            }
        }

        protected override void OnResize(EventArgs eventargs) { base.OnResize(eventargs); LayoutGroups(); }
        public void BeginInit() { }
        public void EndInit() { LayoutGroups(); }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The paint style of a nav bar (kept, not drawn).</summary>
    public class BaseViewInfoRegistrator { }
    public class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator { }
    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { }
}
