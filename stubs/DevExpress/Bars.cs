// Stand-in for DevExpress.XtraBars (bar items, links, popup menus) as the desktop program uses them.
// A bar item is shown through Windows Forms ToolStrip items (one per link); clicking one raises the
// item's ItemClick event. Ribbon and status bar (Ribbon.cs) lay the links out in ToolStrips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>Appearances of a bar item by state.</summary>
    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A command shown on ribbons, toolbars, menus and the status bar.</summary>
    public class BarItem : Component
    {
        private string caption = string.Empty, hint;
        private Image glyph, largeGlyph;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value ?? string.Empty; Update(); } }
        public string Hint { get => hint; set { hint = value; Update(); } }
        public Image Glyph { get => glyph; set { glyph = value; Update(); } }
        public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; } = RibbonItemStyles.All;
        /// <summary>The ribbon whose Items hold this item.</summary>
        public RibbonControl Ribbon { get; internal set; }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick() => OnClick(null);

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        protected void OnDoubleClick(BarItemLink link)
        {
            if (enabled) ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Redraws the item's views.</summary>
        public void Refresh() { Update(); foreach (var v in views) v.Owner?.Refresh(); }

        protected void Update() { foreach (var v in views.ToArray()) ApplyState(v); }

        /// <summary>A new ToolStrip item showing this item through the given link.</summary>
        internal ToolStripItem CreateView(BarItemLink link, bool large)
        {
            ToolStripItem v = CreateToolStripItem(link);
            v.Tag = large;
            views.Add(v);
            v.Disposed += (s, e) => views.Remove((ToolStripItem)s);
            ApplyState(v);
            return v;
        }

        protected virtual ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => OnClick(link);
            b.DoubleClickEnabled = true;
            b.DoubleClick += (s, e) => OnDoubleClick(link);
            return b;
        }

        protected virtual void ApplyState(ToolStripItem v)
        {
            bool large = v.Tag is bool && (bool)v.Tag;
            v.Text = caption;
            v.ToolTipText = string.IsNullOrEmpty(hint) ? caption : hint;
            v.Image = large && largeGlyph != null ? largeGlyph : glyph ?? largeGlyph;
            v.ImageScaling = large ? ToolStripItemImageScaling.SizeToFit : ToolStripItemImageScaling.None;
            v.Enabled = enabled;
            v.Visible = visibility != BarItemVisibility.Never;
            v.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (PaintStyle == BarItemPaintStyle.Caption) v.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (v.Image == null) v.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (large || PaintStyle == BarItemPaintStyle.CaptionGlyph || (RibbonStyle & RibbonItemStyles.SmallWithText) != 0 || !(v.Owner is StatusStrip) && caption.Length > 0)
                v.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else v.DisplayStyle = ToolStripItemDisplayStyle.Image;
            v.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            if (large && v.Image != null)
            {
                // Large ribbon buttons: fixed size, picture above the caption.
                v.AutoSize = false;
                v.Size = new Size(Math.Max(v.Image.Width + 12, TextRenderer.MeasureText(caption, v.Font).Width + 12), v.Image.Height + v.Font.Height + 12);
            }
        }

        public override string ToString() => caption;
    }

    public class BarButtonItem : BarItem
    {
        private bool down;
        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }

        /// <summary>Pressed state of a check button.</summary>
        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                if (down && GroupIndex != 0 && Ribbon != null)
                    foreach (var other in Ribbon.Items.OfType<BarButtonItem>())
                        if (other != this && other.GroupIndex == GroupIndex) other.Down = false;
                Update();
                OnDownChanged();
            }
        }

        public event ItemClickEventHandler DownChanged;
        protected virtual void OnDownChanged() => DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));

        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
            {
                if (!Down) Down = true;
                else if (GroupIndex == 0 || AllowAllUp) Down = false;
            }
            base.OnClick(link);
        }

        protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            if (DropDownControl == null) return base.CreateToolStripItem(link);
            ToolStripDropDownItem d;
            if (ActAsDropDown) d = new ToolStripDropDownButton();
            else
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => OnClick(link);
                d = split;
            }
            d.DropDownItems.Add(new ToolStripMenuItem("…"));
            d.DropDownOpening += (s, e) => DropDownControl.Fill(d.DropDownItems);
            return d;
        }

        protected override void ApplyState(ToolStripItem v)
        {
            base.ApplyState(v);
            if (v is ToolStripButton b) b.Checked = down;
            else if (v is ToolStripMenuItem m) m.Checked = down;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        public event ItemClickEventHandler CheckedChanged;
        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.OnClick(link);
        }
        protected override void ApplyState(ToolStripItem v)
        {
            base.ApplyState(v);
            if (v is ToolStripButton b) b.Checked = isChecked;
            else if (v is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    /// <summary>A text (and glyph) shown on a status bar or toolbar.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;

        protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var l = new ToolStripStatusLabel();
            l.Click += (s, e) => OnClick(link);
            l.DoubleClickEnabled = true;
            l.DoubleClick += (s, e) => OnDoubleClick(link);
            return l;
        }

        protected override void ApplyState(ToolStripItem v)
        {
            base.ApplyState(v);
            v.Padding = new Padding(LeftIndent, 0, RightIndent, 0);
            v.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            if (ItemAppearance.Normal.Options.UseForeColor) v.ForeColor = ItemAppearance.Normal.ForeColor;
            if (v is ToolStripStatusLabel l && AutoSize == BarStaticItemSize.Spring) l.Spring = true;
        }
    }

    /// <summary>An editor (from a repository item) on a bar; EditValue is the editor's value.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool syncing;
        private readonly List<Control> editors = new List<Control>();

        public RepositoryItem Edit { get; set; }
        public int EditHeight { get; set; }
        public int Width { get; set; } = 120;

        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                if (syncing) return;
                syncing = true;
                try { foreach (var c in editors) SetEditorValue(c, value); }
                finally { syncing = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;

        protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            Control editor = Edit != null ? Edit.CreateEditor() : new XtraEditors.TextEdit();
            editor.Width = Width;
            if (EditHeight > 0) editor.Height = EditHeight;
            editors.Add(editor);
            editor.Disposed += (s, e) => editors.Remove((Control)s);
            SetEditorValue(editor, editValue);
            EventHandler changed = (s, e) =>
            {
                if (syncing) return;
                syncing = true;
                try { editValue = GetEditorValue(editor); foreach (var c in editors) if (c != editor) SetEditorValue(c, editValue); }
                finally { syncing = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            };
            if (editor is XtraEditors.RadioGroup rg) rg.EditValueChanged += changed;
            else if (editor is CheckBox cb) cb.CheckedChanged += changed;
            else editor.TextChanged += changed;
            editor.Click += (s, e) => OnClick(link);
            var host = new ToolStripControlHost(editor) { AutoSize = false, Width = Width + 4, Height = Math.Max(editor.Height, 22) };
            return host;
        }

        protected override void ApplyState(ToolStripItem v)
        {
            v.Enabled = Enabled;
            v.Visible = Visibility != BarItemVisibility.Never;
            v.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
        }

        private static void SetEditorValue(Control c, object value)
        {
            if (c is XtraEditors.RadioGroup rg) rg.SetEditValueSilently(value);
            else if (c is CheckBox cb) cb.Checked = value is bool && (bool)value;
            else c.Text = value?.ToString() ?? string.Empty;
        }

        private static object GetEditorValue(Control c)
        {
            if (c is XtraEditors.RadioGroup rg) return rg.EditValue;
            if (c is CheckBox cb) return cb.Checked;
            return c.Text;
        }
    }

    /// <summary>A drop-down listing the MDI children of the form the bar is on; choosing one activates it.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
        protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var d = new ToolStripDropDownButton();
            d.DropDownItems.Add(new ToolStripMenuItem("…"));
            d.DropDownOpening += (s, e) =>
            {
                d.DropDownItems.Clear();
                Form form = d.Owner?.FindForm();
                if (form == null) return;
                if (form.MdiParent != null) form = form.MdiParent;
                foreach (Form child in form.MdiChildren)
                {
                    Form target = child;
                    var mi = new ToolStripMenuItem(child.Text) { Checked = child == form.ActiveMdiChild };
                    mi.Click += (s2, e2) => target.Activate();
                    d.DropDownItems.Add(mi);
                }
            };
            return d;
        }
    }

    /// <summary>An item placed on a bar, ribbon group, menu or status bar.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    public class BarItemLinkCollection : IEnumerable
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        internal event EventHandler Changed;
        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            links.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }
        public void Remove(BarItemLink link) { if (links.Remove(link)) Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator GetEnumerator() => links.GetEnumerator();
        internal IEnumerable<BarItemLink> Links => links;
    }

    /// <summary>A context menu of bar item links.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal void Fill(ToolStripItemCollection target)
        {
            foreach (ToolStripItem old in target.Cast<ToolStripItem>().ToArray()) old.Dispose();
            target.Clear();
            foreach (BarItemLink link in ItemLinks.Links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem v = link.Item.CreateView(link, false);
                if (v is ToolStripButton b)
                {
                    // Menus show menu items, not buttons.
                    var mi = new ToolStripMenuItem(b.Text, b.Image) { Checked = b.Checked, Enabled = b.Enabled, Visible = b.Visible };
                    BarItemLink l = link;
                    mi.Click += (s, e) => l.Item.OnClick(l);
                    b.Dispose();
                    v = mi;
                }
                target.Add(v);
            }
        }

        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            Fill(menu.Items);
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
    }
}

namespace DevExpress.XtraBars.Helpers
{
    /// <summary>Fills a bar item container with the known skins (kept as names only).</summary>
    public static class SkinHelper
    {
        public static void InitSkinPopupMenu(PopupMenu menu) { }
    }
}
