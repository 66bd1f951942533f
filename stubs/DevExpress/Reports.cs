// Stand-in for DevExpress.XtraReports (UI: reports, bands, labels, lines, panels, pictures, check
// boxes, page info; UserDesigner; Design). A report lays out its bands from its data source for a
// plain print: report header, page header, group headers, one detail band per row (detail report
// bands repeat over their own rows), report footer, page footer; bound labels show the row's field.
// Units are hundredths of an inch, as the PrintDocument's graphics use them. Preview is the Windows
// Forms print preview; the designer is a preview window that can save the layout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UI
{
    public enum VerticalAnchorStyles { None, Top, Bottom, Both }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }

    public class DataSourceRowEventArgs : EventArgs
    {
        public DataSourceRowEventArgs(int currentRow, int rowCount) { CurrentRow = currentRow; RowCount = rowCount; }
        public int CurrentRow { get; }
        public int RowCount { get; }
    }
    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; }
        public int PageCount { get; }
        public bool Cancel { get; set; }
    }
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>A binding of a control property ("Text", or "Checked" of a check box) to a data field.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember ?? string.Empty; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember);
            Add(b);
            return b;
        }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = Add(propertyName, dataSource, dataMember);
            b.FormatString = formatString;
            return b;
        }
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, XRControl item) { item.Parent = owner; base.InsertItem(index, item); }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
        public XRControl this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    /// <summary>A report element placed in a band (hundredths of an inch).</summary>
    public class XRControl : Component
    {
        private Rectangle bounds = new Rectangle(0, 0, 100, 23);
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public int Left { get => bounds.X; set => bounds.X = value; }
        public int Top { get => bounds.Y; set => bounds.Y = value; }
        public virtual int Width { get => bounds.Width; set => bounds.Width = value; }
        public virtual int Height { get => bounds.Height; set => bounds.Height = value; }
        public int Right => bounds.Right;
        public int Bottom => bounds.Bottom;
        public Point Location { get => bounds.Location; set => bounds.Location = value; }
        public Size Size { get => bounds.Size; set => bounds.Size = value; }
        public Rectangle Bounds { get => bounds; set => bounds = value; }
        private Font font;
        /// <summary>The control's own font, else its container's (a report's default is Times New Roman 9.75).</summary>
        public Font Font { get => font ?? Parent?.Font ?? DefaultFont; set => font = value; }
        private static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool LockedInUserDesigner { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }
        public XtraReport RootReport { get { XRControl c = this; while (c != null && !(c is XtraReport)) c = c.Parent; return c as XtraReport; } }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;

        /// <summary>The control of that name among the children (and their children when deep).</summary>
        public XRControl FindControl(string name, bool deep)
        {
            var children = this is XtraReportBase report ? report.Bands.Cast<XRControl>().Concat(Controls) : Controls;
            foreach (var c in children)
            {
                if (c.Name == name) return c;
                if (deep) { var f = c.FindControl(name, true); if (f != null) return f; }
            }
            return null;
        }

        internal void RaiseBeforePrint(PrintEventArgs e) => BeforePrint?.Invoke(this, e);
        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
        internal bool RaisePrintOnPage(int pageIndex, int pageCount)
        {
            if (PrintOnPage == null) return true;
            var e = new PrintOnPageEventArgs(pageIndex, pageCount);
            PrintOnPage(this, e);
            return !e.Cancel;
        }

        internal Font EffectiveFont => Font;
        internal Color EffectiveForeColor => ForeColor != Color.Empty ? ForeColor : Parent?.EffectiveForeColor ?? Color.Black;

        /// <summary>Draws the control at the given origin (band coordinates).</summary>
        internal virtual void Draw(Graphics g, PointF origin, RenderContext ctx)
        {
            var r = new RectangleF(origin.X + Left, origin.Y + Top, Width, Height);
            if (BackColor != Color.Empty && BackColor != Color.Transparent) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            DrawContent(g, r, ctx);
            foreach (var c in Controls.ToList()) ctx.DrawControl(g, c, r.Location);
            DrawBorders(g, r);
        }

        internal virtual void DrawContent(Graphics g, RectangleF r, RenderContext ctx) { }

        internal void DrawBorders(Graphics g, RectangleF r)
        {
            if (Borders == BorderSide.None) return;
            using (var p = new Pen(BorderColor))
            {
                if ((Borders & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                if ((Borders & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                if ((Borders & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        internal static StringFormat Format(TextAlignment a)
        {
            var f = new StringFormat();
            string s = a.ToString();
            f.LineAlignment = s.StartsWith("Top") ? StringAlignment.Near : s.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Far;
            f.Alignment = s.EndsWith("Left") || s.EndsWith("Justify") ? StringAlignment.Near : s.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Far;
            return f;
        }
    }

    public class XRLabel : XRControl
    {
        public bool AutoWidth { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        internal override void DrawContent(Graphics g, RectangleF r, RenderContext ctx)
        {
            string text = ctx.BoundText(this) ?? Text ?? string.Empty;
            var inner = new RectangleF(r.X + Padding.Left, r.Y + Padding.Top, Math.Max(1, r.Width - Padding.Left - Padding.Right), Math.Max(1, r.Height - Padding.Top - Padding.Bottom));
            using (var b = new SolidBrush(EffectiveForeColor))
            using (var f = Format(TextAlignment))
            {
                if (!WordWrap && !Multiline) f.FormatFlags |= StringFormatFlags.NoWrap;
                g.DrawString(text, EffectiveFont, b, inner, f);
            }
        }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }
        internal override void DrawContent(Graphics g, RectangleF r, RenderContext ctx)
        {
            bool check = Checked;
            var binding = DataBindings.FirstOrDefault();
            if (binding != null)
            {
                object v = ctx.BoundValue(binding);
                if (v is bool bv) check = bv;
                else if (v != null && v != DBNull.Value) check = v.ToString() == "1" || v.ToString().Equals("true", StringComparison.OrdinalIgnoreCase) || v.ToString().Equals("Y", StringComparison.OrdinalIgnoreCase);
            }
            float s = Math.Min(r.Height, 13);
            var box = new RectangleF(r.X + 1, r.Y + (r.Height - s) / 2, s, s);
            g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
            if (check) { g.DrawLine(Pens.Black, box.Left + 2, box.Top + s / 2, box.Left + s / 2.5f, box.Bottom - 2); g.DrawLine(Pens.Black, box.Left + s / 2.5f, box.Bottom - 2, box.Right - 2, box.Top + 2); }
            if (!string.IsNullOrEmpty(Text))
                using (var b = new SolidBrush(EffectiveForeColor))
                using (var f = Format(TextAlignment))
                    g.DrawString(Text, EffectiveFont, b, new RectangleF(box.Right + 3, r.Y, r.Width - s - 4, r.Height), f);
        }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
        internal override void DrawContent(Graphics g, RectangleF r, RenderContext ctx)
        {
            using (var p = new Pen(EffectiveForeColor, LineWidth))
            {
                float y = r.Top + r.Height / 2;
                g.DrawLine(p, r.Left, y, r.Right, y);
            }
        }
    }

    public class XRPanel : XRControl { }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        internal override void DrawContent(Graphics g, RectangleF r, RenderContext ctx)
        {
            if (Image == null) return;
            float k = Math.Min(r.Width / Image.Width, r.Height / Image.Height);
            g.DrawImage(Image, r.X, r.Y, Image.Width * k, Image.Height * k);
        }
    }

    /// <summary>Page number ("1", or "1 / 3" for NumberOfTotal) or the date.</summary>
    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        internal override void DrawContent(Graphics g, RectangleF r, RenderContext ctx)
        {
            string text;
            switch (PageInfo)
            {
                case PageInfo.Number: text = (ctx.PageIndex + 1).ToString(); break;
                case PageInfo.NumberOfTotal: text = (ctx.PageIndex + 1) + " / " + ctx.PageCount; break;
                case PageInfo.DateTime: text = DateTime.Now.ToString(); break;
                case PageInfo.UserName: text = Environment.UserName; break;
                default: text = Text; break;
            }
            if (!string.IsNullOrEmpty(Format) && Format.Contains("{0")) try { text = string.Format(Format, ctx.PageIndex + 1, ctx.PageCount); } catch (FormatException) { }
            using (var b = new SolidBrush(EffectiveForeColor))
            using (var f = XRControl.Format(TextAlignment))
                g.DrawString(text, EffectiveFont, b, r, f);
        }
    }

    /// <summary>A horizontal strip of a report.</summary>
    public class Band : XRControl
    {
        public Band() { Height = 100; }
        public PageBreak PageBreak { get; set; }
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
    }

    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public int Level { get; set; }
    }

    public class GroupFooterBand : Band { public int Level { get; set; } }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReportBase owner;
        internal BandCollection(XtraReportBase owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, Band item) { item.Parent = owner; base.InsertItem(index, item); }
        public Band this[string name] => this.FirstOrDefault(b => b.Name == name);
        public T GetBandByType<T>() where T : Band => this.OfType<T>().FirstOrDefault();
        public Band this[BandKind kind] => this.FirstOrDefault(b => b.GetType().Name == kind + "Band");
    }

    public enum BandKind { TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter, Detail, GroupHeader, GroupFooter }

    /// <summary>A report or a detail report: bands over rows of a data source.</summary>
    public class XtraReportBase : Band
    {
        internal object currentRow;
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;
        public event DataSourceRowEventHandler DataSourceRowChanged;
        /// <summary>The row being printed (a DataRowView for tables).</summary>
        public object GetCurrentRow() => currentRow;
        internal void RaiseRowChanged(int index, int count) => DataSourceRowChanged?.Invoke(this, new DataSourceRowEventArgs(index, count));
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public XtraReport() { Margins = new Margins(100, 100, 100, 100); }
        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public string ReportUnit { get; set; } = "HundredthsOfInch";
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        public void BeginInit() { }
        public void EndInit() { }

        internal XtraPrinting.Native.PageSource CreatePageSource()
        {
            var src = new ReportPageSource(this) { Landscape = Landscape, Title = string.IsNullOrEmpty(DisplayName) ? Name : DisplayName };
            src.PageSize = PaperKind == PaperKind.Custom ? new Size(PageWidth, PageHeight) : XtraPrinting.PaperSizes.Of(PaperKind);
            if (Margins != null) src.Margins = Margins;
            return src;
        }
        public void CreateDocument() { }

        public void ShowPreview() => CreatePageSource().ShowPreview(false);
        public void ShowPreviewDialog() => CreatePageSource().ShowPreview(true);
        public void Print() => CreatePageSource().Print(null);
        public void Print(string printerName) => CreatePageSource().Print(printerName);
        public DialogResult PrintDialog() => CreatePageSource().PrintWithDialog();

        /// <summary>The design tool made for this report, whose window the designer calls show.</summary>
        internal ReportDesignTool DesignTool;

        /// <summary>Opens the report in the (preview) designer window, modeless; the dialog form waits for it.</summary>
        public void ShowDesigner() => (DesignTool ?? new ReportDesignTool(this)).ShowDesigner();
        public void ShowDesignerDialog() => (DesignTool ?? new ReportDesignTool(this)).ShowDesignerDialog();

        /// <summary>Saves the bands and controls (type, name, bounds, text, bindings) as XML.</summary>
        public void SaveLayout(string fileName) { using (var s = File.Create(fileName)) SaveLayout(s); }
        public void SaveLayout(Stream stream) => Layout.Save(this, stream);
        public void LoadLayout(string fileName) { using (var s = File.OpenRead(fileName)) Layout.Load(this, s); }
        public static XtraReport FromFile(string path, bool loadState)
        {
            var r = new XtraReport();
            r.LoadLayout(path);
            return r;
        }
    }

    /// <summary>The state while a report is drawn.</summary>
    internal class RenderContext
    {
        public int PageIndex, PageCount;
        public readonly Dictionary<XtraReportBase, object> Rows = new Dictionary<XtraReportBase, object>();
        public XtraReportBase Scope;

        public void DrawControl(Graphics g, XRControl c, PointF origin)
        {
            var before = new PrintEventArgs();
            c.RaiseBeforePrint(before);
            if (before.Cancel || !c.Visible || !c.RaisePrintOnPage(PageIndex, PageCount)) return;
            c.Draw(g, origin, this);
        }

        public object BoundValue(XRBinding b)
        {
            string member = b.DataMember;
            string field = member.Contains('.') ? member.Substring(member.LastIndexOf('.') + 1) : member;
            // the innermost row whose table has the field
            for (XRControl s = Scope; s != null; s = s.Parent)
            {
                if (s is XtraReportBase rb && Rows.TryGetValue(rb, out object row) && row != null)
                {
                    object v = DevExpress.XtraGrid.Views.Base.ColumnView.GetValue(row, field);
                    if (v != null) return v;
                }
            }
            return null;
        }

        public string BoundText(XRControl c)
        {
            var b = c.DataBindings.FirstOrDefault(x => x.PropertyName != "Checked");
            if (b == null) return null;
            object v = BoundValue(b);
            if (v == null || v == DBNull.Value) return string.Empty;
            if (!string.IsNullOrEmpty(b.FormatString)) try { return string.Format(b.FormatString, v); } catch (FormatException) { }
            return v.ToString();
        }
    }

    /// <summary>Lays a report out into pages and prints them.</summary>
    internal sealed class ReportPageSource : XtraPrinting.Native.PageSource
    {
        private readonly XtraReport report;
        private List<List<Placed>> pages;
        private struct Placed
        {
            public Band Band; public float Y; public XtraReportBase Scope; public Dictionary<XtraReportBase, object> Rows;
            public Dictionary<XtraReportBase, int[]> Positions; // row index and row count of each scope
        }

        private readonly Dictionary<XtraReportBase, int[]> positions = new Dictionary<XtraReportBase, int[]>();

        public ReportPageSource(XtraReport report) { this.report = report; }

        public override int Begin(Graphics measure, Rectangle marginBounds)
        {
            report.RaiseBeforePrint(new PrintEventArgs());
            pages = Layout(marginBounds.Height);
            return pages.Count;
        }

        private List<List<Placed>> Layout(float pageHeight)
        {
            var pageHeader = report.Bands.OfType<PageHeaderBand>().FirstOrDefault(b => b.Visible);
            var pageFooter = report.Bands.OfType<PageFooterBand>().FirstOrDefault(b => b.Visible);
            float footerHeight = pageFooter?.Height ?? 0;
            var result = new List<List<Placed>>();
            List<Placed> page = null;
            float y = 0;
            var rows = new Dictionary<XtraReportBase, object>();
            positions.Clear();

            Action newPage = () =>
            {
                if (page != null && pageFooter != null) page.Add(new Placed { Band = pageFooter, Y = pageHeight - footerHeight, Scope = report, Rows = new Dictionary<XtraReportBase, object>(rows) });
                page = new List<Placed>();
                result.Add(page);
                y = 0;
                if (pageHeader != null) { page.Add(new Placed { Band = pageHeader, Y = 0, Scope = report, Rows = new Dictionary<XtraReportBase, object>(rows) }); y = pageHeader.Height; }
            };
            Action<Band, XtraReportBase> place = (band, scope) =>
            {
                if (band == null || !band.Visible) return;
                if (band.PageBreak == PageBreak.BeforeBand && y > (pageHeader?.Height ?? 0)) newPage();
                if (y + band.Height > pageHeight - footerHeight && y > (pageHeader?.Height ?? 0)) newPage();
                page.Add(new Placed { Band = band, Y = y, Scope = scope, Rows = new Dictionary<XtraReportBase, object>(rows), Positions = new Dictionary<XtraReportBase, int[]>(positions) });
                y += band.Height;
                if (band.PageBreak == PageBreak.AfterBand) newPage();
            };

            newPage();
            place(report.Bands.OfType<ReportHeaderBand>().FirstOrDefault(), report);
            LayoutRows(report, rows, place);
            place(report.Bands.OfType<ReportFooterBand>().FirstOrDefault(), report);
            if (pageFooter != null) page.Add(new Placed { Band = pageFooter, Y = pageHeight - footerHeight, Scope = report, Rows = new Dictionary<XtraReportBase, object>(rows) });
            return result;
        }

        private void LayoutRows(XtraReportBase scope, Dictionary<XtraReportBase, object> rows, Action<Band, XtraReportBase> place)
        {
            IList list = RowsOf(scope, rows);
            var detail = scope.Bands.OfType<DetailBand>().FirstOrDefault();
            var groups = scope.Bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
            var details = scope.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level).ToList();
            if (detail != null && detail.SortFields.Count > 0 && list != null)
                list = Sorted(list, detail.SortFields);
            if (groups.Count > 0 && list != null)
                list = Sorted(list, new GroupFieldCollectionFrom(groups.SelectMany(g => g.GroupFields)));
            var groupKeys = new Dictionary<GroupHeaderBand, string>();
            int count = list?.Count ?? 1;
            for (int i = 0; i < count; i++)
            {
                object row = list != null ? list[i] : null;
                rows[scope] = row;
                positions[scope] = new[] { i, count };
                scope.currentRow = row;
                scope.RaiseRowChanged(i, count);
                bool changed = false;
                foreach (var g in groups)
                {
                    string key = string.Join("\u0001", g.GroupFields.Select(f => Convert.ToString(DevExpress.XtraGrid.Views.Base.ColumnView.GetValue(row, f.FieldName))));
                    if (changed || !groupKeys.TryGetValue(g, out string old) || old != key) { changed = true; groupKeys[g] = key; place(g, scope); }
                }
                if (detail != null) place(detail, scope);
                foreach (var d in details) LayoutRows(d, rows, place);
            }
            rows.Remove(scope);
            positions.Remove(scope);
        }

        private sealed class GroupFieldCollectionFrom : GroupFieldCollection
        {
            public GroupFieldCollectionFrom(IEnumerable<GroupField> fields) { foreach (var f in fields) Add(f); }
        }

        private static IList Sorted(IList list, GroupFieldCollection fields)
        {
            IEnumerable<object> items = list.Cast<object>();
            IOrderedEnumerable<object> ordered = null;
            foreach (var f in fields)
            {
                Func<object, object> key = r => { var v = DevExpress.XtraGrid.Views.Base.ColumnView.GetValue(r, f.FieldName); return v == DBNull.Value ? null : v; };
                bool desc = f.SortOrder == XRColumnSortOrder.Descending;
                if (f.SortOrder == XRColumnSortOrder.None) continue;
                ordered = ordered == null ? (desc ? items.OrderByDescending(key, Comparer<object>.Default) : items.OrderBy(key, Comparer<object>.Default))
                    : (desc ? ordered.ThenByDescending(key, Comparer<object>.Default) : ordered.ThenBy(key, Comparer<object>.Default));
            }
            return ordered == null ? list : ordered.ToList();
        }

        /// <summary>The rows a report (or detail report) runs over: its own source, or the child rows of the enclosing row.</summary>
        private static IList RowsOf(XtraReportBase scope, Dictionary<XtraReportBase, object> rows)
        {
            object source = scope.DataSource;
            string member = scope.DataMember ?? string.Empty;
            XtraReportBase parent = scope.Parent as XtraReportBase;
            if (source == null && parent != null)
            {
                // a relation of the parent's current row: "Table.Relation" or "Relation"
                if (rows.TryGetValue(parent, out object prow) && prow is DataRowView pv && member.Length > 0)
                {
                    string rel = member.Contains('.') ? member.Substring(member.LastIndexOf('.') + 1) : member;
                    if (pv.Row.Table.ChildRelations.Contains(rel)) return pv.CreateChildView(rel);
                }
                for (XtraReportBase p = parent; p != null && source == null; p = p.Parent as XtraReportBase) source = p.DataSource;
            }
            if (source == null) return null;
            if (source is DataSet ds)
            {
                // "Relation", "Table.Relation": the child rows of the enclosing row of the relation's parent table
                string last = member.Contains('.') ? member.Substring(member.LastIndexOf('.') + 1) : member;
                if (last.Length > 0 && ds.Relations.Contains(last))
                {
                    DataRelation rel = ds.Relations[last];
                    for (XtraReportBase p = parent; p != null; p = p.Parent as XtraReportBase)
                        if (rows.TryGetValue(p, out object prow) && prow is DataRowView pv && pv.Row.Table == rel.ParentTable)
                            return pv.CreateChildView(rel);
                    return rel.ChildTable.DefaultView;
                }
                string first = member.Split('.')[0];
                if (first.Length == 0) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : new DataView();
                return ds.Tables.Contains(first) ? ds.Tables[first].DefaultView : (IList)new object[0];
            }
            if (source is DataTable dt) return dt.DefaultView;
            if (source is DataView dv) return dv;
            if (source is IListSource ls) return ls.GetList();
            return source as IList;
        }

        public override void DrawPage(Graphics g, int index, Rectangle m)
        {
            if (pages == null || index >= pages.Count) return;
            var ctx = new RenderContext { PageIndex = index, PageCount = pages.Count };
            var raised = new Dictionary<XtraReportBase, object>();
            foreach (var p in pages[index])
            {
                ctx.Rows.Clear();
                foreach (var kv in p.Rows) ctx.Rows[kv.Key] = kv.Value;
                foreach (var kv in p.Rows)
                {
                    kv.Key.currentRow = kv.Value;
                    // the program's row-changed handlers set up the labels for the row about to be drawn
                    if ((!raised.TryGetValue(kv.Key, out object last) || !ReferenceEquals(last, kv.Value)) && p.Positions != null && p.Positions.TryGetValue(kv.Key, out int[] pos))
                    {
                        raised[kv.Key] = kv.Value;
                        kv.Key.RaiseRowChanged(pos[0], pos[1]);
                    }
                }
                ctx.Scope = p.Scope;
                p.Band.RaiseBeforePrint(new PrintEventArgs());
                if (!p.Band.Visible) continue;
                p.Band.Draw(g, new PointF(m.Left, m.Top + p.Y - p.Band.Top), ctx);
            }
        }
    }

    /// <summary>Report layout files: bands and controls as XML.</summary>
    internal static class Layout
    {
        public static void Save(XtraReport report, Stream stream)
        {
            var doc = new XmlDocument();
            var root = (XmlElement)doc.AppendChild(doc.CreateElement("XtraReport"));
            root.SetAttribute("Name", report.Name ?? string.Empty);
            root.SetAttribute("Version", report.Version ?? string.Empty);
            root.SetAttribute("DataMember", report.DataMember ?? string.Empty);
            foreach (var band in report.Bands) root.AppendChild(Write(doc, band));
            doc.Save(stream);
        }

        private static XmlElement Write(XmlDocument doc, XRControl c)
        {
            var e = doc.CreateElement("Control");
            e.SetAttribute("Type", c.GetType().FullName);
            e.SetAttribute("Name", c.Name ?? string.Empty);
            e.SetAttribute("Bounds", string.Join(",", c.Left, c.Top, c.Width, c.Height));
            e.SetAttribute("Text", c.Text ?? string.Empty);
            foreach (var b in c.DataBindings)
            {
                var be = (XmlElement)e.AppendChild(doc.CreateElement("Binding"));
                be.SetAttribute("Property", b.PropertyName);
                be.SetAttribute("Member", b.DataMember);
            }
            foreach (var child in c.Controls) e.AppendChild(Write(doc, child));
            if (c is XtraReportBase rb) foreach (var band in rb.Bands) e.AppendChild(Write(doc, band));
            return e;
        }

        public static void Load(XtraReport report, Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            var root = doc.DocumentElement;
            report.Name = root.GetAttribute("Name");
            report.Version = root.GetAttribute("Version");
            report.DataMember = root.GetAttribute("DataMember");
            report.Bands.Clear();
            foreach (XmlElement e in root.SelectNodes("Control")) if (Read(e) is Band b) report.Bands.Add(b);
        }

        private static XRControl Read(XmlElement e)
        {
            Type t = typeof(XRControl).Assembly.GetType(e.GetAttribute("Type")) ?? typeof(XRLabel);
            var c = (XRControl)Activator.CreateInstance(t);
            c.Name = e.GetAttribute("Name");
            c.Text = e.GetAttribute("Text");
            var parts = e.GetAttribute("Bounds").Split(',');
            if (parts.Length == 4) c.Bounds = new Rectangle(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), int.Parse(parts[3]));
            foreach (XmlElement be in e.SelectNodes("Binding")) c.DataBindings.Add(be.GetAttribute("Property"), null, be.GetAttribute("Member"));
            foreach (XmlElement ce in e.SelectNodes("Control"))
            {
                var child = Read(ce);
                if (c is XtraReportBase rb && child is Band band) rb.Bands.Add(band);
                else c.Controls.Add(child);
            }
            return c;
        }
    }

    /// <summary>Opens a report in the designer window.</summary>
    public class ReportDesignTool : IDisposable
    {
        private UserDesigner.XRDesignFormEx form;
        public ReportDesignTool(XtraReport report) { Report = report; if (report != null) report.DesignTool = this; }
        public XtraReport Report { get; }
        public Form DesignForm
        {
            get
            {
                if (form == null) { form = new UserDesigner.XRDesignFormEx(); form.OpenReport(Report); }
                return form;
            }
        }
        public void ShowDesigner() => DesignForm.Show();
        public void ShowDesignerDialog() => DesignForm.ShowDialog();
        public void Dispose() => form?.Dispose();
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { NewReport, NewReportWizard, OpenFile, SaveFile, SaveFileAs, AddNewDataSource, DesignInReportWizard, Close, ShowPreviewTab, ShowDesignerTab }

    public interface ICommandHandler
    {
        bool CanHandleCommand(ReportCommand command);
        void HandleCommand(ReportCommand command, object[] args, ref bool handled);
    }

    /// <summary>The design surface: shows the report's preview; commands go to the added handlers first.</summary>
    public class XRDesignPanel : Panel
    {
        private readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        private readonly FlowLayoutPanel preview = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        private XtraReport report;
        public XRDesignPanel() { Controls.Add(preview); }
        public string FileName { get; set; }
        public XtraReport Report => report;
        public void OpenReport(XtraReport value)
        {
            report = value;
            foreach (Control c in preview.Controls.Cast<Control>().ToArray()) { (c as PictureBox)?.Image?.Dispose(); c.Dispose(); }
            if (value == null) return;
            foreach (var page in value.CreatePageSource().RenderPages())
                preview.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
        }
        public void AddCommandHandler(ICommandHandler handler) { if (handler != null) handlers.Insert(0, handler); }
        public void RemoveCommandHandler(ICommandHandler handler) => handlers.Remove(handler);
        public void ExecCommand(ReportCommand command) => ExecCommand(command, new object[0]);
        public void ExecCommand(ReportCommand command, object[] args)
        {
            foreach (var h in handlers)
            {
                bool handled = false;
                if (h.CanHandleCommand(command)) h.HandleCommand(command, args, ref handled);
                if (handled) return;
            }
            switch (command)
            {
                case ReportCommand.NewReport: OpenReport(new XtraReport { Name = "XtraReport1" }); break;
                case ReportCommand.SaveFile:
                case ReportCommand.SaveFileAs:
                    if (!string.IsNullOrEmpty(FileName) && report != null) report.SaveLayout(FileName);
                    break;
                case ReportCommand.Close: FindForm()?.Close(); break;
            }
        }
    }

    public class XRDesignForm : Form
    {
        public XRDesignForm()
        {
            Text = "Report Designer";
            Width = 900; Height = 700;
            ActiveDesignPanel = new XRDesignPanel { Dock = DockStyle.Fill };
            var bar = new ToolStrip();
            bar.Items.Add("Save", null, (s, e) => ActiveDesignPanel.ExecCommand(ReportCommand.SaveFile));
            bar.Items.Add("Close", null, (s, e) => Close());
            Controls.Add(ActiveDesignPanel);
            Controls.Add(bar);
        }
        public XRDesignPanel ActiveDesignPanel { get; }
        public void OpenReport(XtraReport report) => ActiveDesignPanel.OpenReport(report);
    }

    public class XRDesignFormEx : XRDesignForm
    {
        public XRDesignPanel DesignPanel => ActiveDesignPanel;
    }
}

namespace DevExpress.XtraReports.Design
{
    /// <summary>The report wizard: BuildReport lays out a plain detail band of the data source's fields.</summary>
    public class NewStandardReportWizard
    {
        public NewStandardReportWizard(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public virtual void BuildReport()
        {
            if (Report == null) return;
            var detail = Report.Bands.OfType<DetailBand>().FirstOrDefault();
            if (detail == null) { detail = new DetailBand { Name = "Detail", Height = 25 }; Report.Bands.Add(detail); }
            IList list = Report.DataSource is DataTable t ? t.DefaultView : Report.DataSource as IList;
            if (list == null) return;
            var props = ListBindingHelper.GetListItemProperties(list);
            int x = 0;
            foreach (PropertyDescriptor p in props)
            {
                var label = new XRLabel { Name = "label" + p.Name, Left = x, Top = 0, Width = 100, Height = 23 };
                label.DataBindings.Add("Text", null, p.Name);
                detail.Controls.Add(label);
                x += 100;
            }
        }
    }
}
