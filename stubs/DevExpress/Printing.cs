// Stand-in for DevExpress.XtraPrinting (printing system, component links, header areas, bricks) and
// its Localization namespace. A PrintableComponentLink is a plain PrintDocument: page header text,
// the header areas the program draws, then the component (a grid's rows as a table, any other
// control as its picture), shown in the Windows Forms print preview or sent to the printer.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
    public enum BrickAlignment { None, Near, Center, Far }
    public enum PageInfo { None, Number, NumberOfTotal, RomanLowNumber, RomanHiNumber, DateTime, UserName }
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }

    /// <summary>Padding in pixels at a resolution.</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public PaddingInfo(int all) : this(all, all, all, all, 100f) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
        public int All { get => Left == Right && Left == Top && Left == Bottom ? Left : -1; set { Left = Right = Top = Bottom = value; } }
    }

    public class BrickStringFormat
    {
        public BrickStringFormat(StringAlignment alignment) : this(alignment, StringAlignment.Near) { }
        public BrickStringFormat(StringAlignment alignment, StringAlignment lineAlignment) { Alignment = alignment; LineAlignment = lineAlignment; }
        public StringAlignment Alignment { get; }
        public StringAlignment LineAlignment { get; }
        internal StringFormat ToStringFormat() => new StringFormat { Alignment = Alignment, LineAlignment = LineAlignment };
    }

    /// <summary>A piece of text placed in a header area.</summary>
    public class TextBrick
    {
        public string Text { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Sides { get; set; }
        public RectangleF Rect { get; set; }
        public Font Font { get; set; }
        public BrickStringFormat StringFormat { get; set; }

        internal void Draw(Graphics g, PointF origin)
        {
            var r = new RectangleF(origin.X + Rect.X, origin.Y + Rect.Y, Rect.Width, Rect.Height);
            if (BackColor != Color.Empty && BackColor != Color.Transparent) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            using (var b = new SolidBrush(ForeColor))
            using (var f = (StringFormat ?? new BrickStringFormat(StringAlignment.Near)).ToStringFormat())
                g.DrawString(Text ?? string.Empty, Font ?? SystemFonts.DefaultFont, b, r, f);
            if (Sides != BorderSide.None)
                using (var p = new Pen(BorderColor == Color.Empty ? Color.Black : BorderColor))
                {
                    if ((Sides & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                    if ((Sides & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                    if ((Sides & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    if ((Sides & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                }
        }
    }

    /// <summary>Collects what the program draws into a header area.</summary>
    public class BrickGraphics
    {
        internal BrickGraphics(SizeF clientPageSize) { ClientPageSize = clientPageSize; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Arial", 10f);
        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat(StringAlignment.Near);
        public SizeF ClientPageSize { get; }
        internal List<TextBrick> Bricks { get; } = new List<TextBrick>();
        internal float Height => Bricks.Count == 0 ? 0 : Bricks.Max(b => b.Rect.Bottom);

        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            var b = new TextBrick { Text = text, ForeColor = foreColor, Rect = rect, Sides = sides, Font = Font, StringFormat = StringFormat, BackColor = BackColor, BorderColor = BorderColor };
            Bricks.Add(b);
            return b;
        }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; }
    }
    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class PageArea
    {
        public System.Collections.Specialized.StringCollection Content { get; } = new System.Collections.Specialized.StringCollection();
        public BrickAlignment LineAlignment { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>Page header and footer texts: left, centre and right parts.</summary>
    public class PageHeaderFooter
    {
        public PageArea Header { get; } = new PageArea();
        public PageArea Footer { get; } = new PageArea();
    }

    public class XtraPageSettings
    {
        public string PrinterName { get; set; } = string.Empty;
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
    }

    public class PrintingSystem : Component
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        public string Document { get; set; }
    }

    /// <summary>Prints a component: a grid as a table of its rows, another control as its picture.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() : this(new PrintingSystem()) { }
        public PrintableComponentLink(PrintingSystem printingSystem) { PrintingSystem = printingSystem ?? new PrintingSystem(); }
        public PrintingSystem PrintingSystem { get; set; }
        public object Component { get; set; }
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public object PageHeaderFooter { get; set; } = new PageHeaderFooter();
        public event CreateAreaEventHandler CreateReportHeaderArea;
        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        private bool created;

        public void CreateDocument() { created = true; }

        internal Native.PageSource BuildSource()
        {
            created = true;
            var src = new LinkPageSource(this) { Landscape = Landscape || PrintingSystem.PageSettings.Landscape };
            Size paper = PaperSizes.Of(PaperKind);
            src.PageSize = paper;
            src.Title = (Component as Control)?.Name ?? "Document";
            return src;
        }

        public void ShowPreview() => BuildSource().ShowPreview(false);
        public void ShowPreviewDialog() => BuildSource().ShowPreview(true);
        public void Print() => BuildSource().Print(PrintingSystem.PageSettings.PrinterName);
        public void Print(string printerName) => BuildSource().Print(printerName);
        public void PrintDlg() => BuildSource().PrintWithDialog();

        /// <summary>Page header, header areas, then the component: a grid's rows or a control's picture.</summary>
        private sealed class LinkPageSource : Native.PageSource
        {
            private readonly PrintableComponentLink link;
            private readonly List<int> pageStarts = new List<int>();
            public LinkPageSource(PrintableComponentLink link) { this.link = link; }

            private ColumnView View => (link.Component as GridControl)?.MainView as ColumnView ?? link.Component as ColumnView;

            public override int Begin(Graphics measure, Rectangle m)
            {
                pageStarts.Clear();
                var view = View;
                if (view == null) return 1;
                int row = 0;
                do { pageStarts.Add(row); row = TablePrinter.PrintPage(measure, Body(measure, pageStarts.Count - 1, m, false), null, view, row); }
                while (row < view.RowCount && pageStarts.Count < 10000);
                return pageStarts.Count;
            }

            /// <summary>Draws (or only measures) the header parts; returns the rectangle left for the body.</summary>
            private Rectangle Body(Graphics g, int page, Rectangle m, bool draw)
            {
                float y = m.Top;
                if (link.PageHeaderFooter is PageHeaderFooter phf && phf.Header.Content.Count > 0)
                {
                    using (var f = phf.Header.Font ?? new Font("Arial", 9f))
                    {
                        var aligns = new[] { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
                        if (draw)
                            for (int i = 0; i < phf.Header.Content.Count && i < 3; i++)
                                using (var sf = new StringFormat { Alignment = aligns[i] })
                                    g.DrawString(phf.Header.Content[i], f, Brushes.Black, new RectangleF(m.Left, y, m.Width, f.GetHeight(g) + 2), sf);
                        y += f.GetHeight(g) + 6;
                    }
                }
                var marginal = new BrickGraphics(new SizeF(m.Width, m.Height));
                link.CreateMarginalHeaderArea?.Invoke(link, new CreateAreaEventArgs(marginal));
                if (draw) foreach (var b in marginal.Bricks) b.Draw(g, new PointF(m.Left, y));
                y += marginal.Height;
                if (page == 0)
                {
                    var header = new BrickGraphics(new SizeF(m.Width, m.Height));
                    link.CreateReportHeaderArea?.Invoke(link, new CreateAreaEventArgs(header));
                    if (draw) foreach (var b in header.Bricks) b.Draw(g, new PointF(m.Left, y));
                    y += header.Height + 4;
                }
                return new Rectangle(m.Left, (int)y, m.Width, Math.Max(10, m.Bottom - (int)y));
            }

            public override void DrawPage(Graphics g, int pageIndex, Rectangle m)
            {
                Rectangle body = Body(g, pageIndex, m, true);
                var view = View;
                if (view != null) { TablePrinter.PrintPage(g, body, null, view, pageStarts[pageIndex]); return; }
                if (link.Component is Control c && c.Width > 0 && c.Height > 0)
                {
                    using (var bmp = new Bitmap(c.Width, c.Height))
                    {
                        c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
                        var chart = c as XtraCharts.ChartControl;
                        bool stretch = chart == null || chart.OptionsPrint.SizeMode == XtraCharts.Printing.PrintSizeMode.Stretch;
                        Rectangle target = body;
                        if (!stretch)
                        {
                            float k = Math.Min((float)body.Width / c.Width, (float)body.Height / c.Height);
                            if (chart != null && chart.OptionsPrint.SizeMode == XtraCharts.Printing.PrintSizeMode.None) k = Math.Min(1f, k);
                            target = new Rectangle(body.Left, body.Top, (int)(c.Width * k), (int)(c.Height * k));
                        }
                        g.DrawImage(bmp, target);
                    }
                }
            }
        }
    }

    /// <summary>Paper sizes in hundredths of an inch.</summary>
    internal static class PaperSizes
    {
        public static Size Of(PaperKind kind)
        {
            switch (kind)
            {
                case PaperKind.Letter: return new Size(850, 1100);
                case PaperKind.Legal: return new Size(850, 1400);
                case PaperKind.A3: return new Size(1169, 1654);
                case PaperKind.A5: return new Size(583, 827);
                default: return new Size(827, 1169);
            }
        }
    }

    public class TextExportOptions
    {
        public TextExportOptions() { }
        public TextExportOptions(string separator) { Separator = separator; }
        public string Separator { get; set; } = "\t";
        public bool QuoteStringsWithSeparators { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { PreviewForm_Caption, BricksText, EmptyText }

    /// <summary>Texts of the print preview; the program replaces the active localizer.</summary>
    public class PreviewLocalizer
    {
        private static PreviewLocalizer active;
        public static PreviewLocalizer Active { get => active ?? (active = new PreviewLocalizer()); set => active = value; }
        public virtual string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.PreviewForm_Caption: return "Preview";
                default: return string.Empty;
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    /// <summary>A watermark text or picture on printed pages (kept, not drawn).</summary>
    public class Watermark
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>Prints a grid control; the same as a PrintableComponentLink over it.</summary>
    public class CompositeLink : XtraPrinting.PrintableComponentLink
    {
        public CompositeLink() { }
        public CompositeLink(XtraPrinting.PrintingSystem printingSystem) : base(printingSystem) { }
    }
}
