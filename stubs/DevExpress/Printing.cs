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

        internal PrintDocument BuildDocument()
        {
            created = true;
            var doc = new LinkDocument(this);
            doc.DefaultPageSettings.Landscape = Landscape || PrintingSystem.PageSettings.Landscape;
            PaperSize size = null;
            try { size = doc.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(p => p.Kind == PaperKind); } catch (Exception) { }
            if (size != null) doc.DefaultPageSettings.PaperSize = size;
            if (!string.IsNullOrEmpty(PrintingSystem.PageSettings.PrinterName)) doc.PrinterSettings.PrinterName = PrintingSystem.PageSettings.PrinterName;
            return doc;
        }

        public void ShowPreview() => Preview(false);
        public void ShowPreviewDialog() => Preview(true);

        private void Preview(bool modal)
        {
            var doc = BuildDocument();
            var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700, Text = Localization.PreviewLocalizer.Active.GetLocalizedString(Localization.PreviewStringId.PreviewForm_Caption) };
            dlg.FormClosed += (s, e) => doc.Dispose();
            if (modal) { dlg.ShowDialog(); dlg.Dispose(); }
            else dlg.Show();
        }

        public void Print() { using (var doc = BuildDocument()) doc.Print(); }
        public void Print(string printerName) { using (var doc = BuildDocument()) { if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName; doc.Print(); } }

        public void PrintDlg()
        {
            using (var doc = BuildDocument())
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                if (dlg.ShowDialog() == DialogResult.OK) doc.Print();
        }

        private sealed class LinkDocument : PrintDocument
        {
            private readonly PrintableComponentLink link;
            private int nextRow, page;
            public LinkDocument(PrintableComponentLink link) { this.link = link; DocumentName = (link.Component as Control)?.Name ?? "Document"; }

            protected override void OnBeginPrint(PrintEventArgs e) { nextRow = 0; page = 0; base.OnBeginPrint(e); }

            protected override void OnPrintPage(PrintPageEventArgs e)
            {
                base.OnPrintPage(e);
                page++;
                Graphics g = e.Graphics;
                Rectangle m = e.MarginBounds;
                float y = m.Top;
                // page header: left / centre / right parts
                if (link.PageHeaderFooter is PageHeaderFooter phf && phf.Header.Content.Count > 0)
                {
                    using (var f = phf.Header.Font ?? new Font("Arial", 9f))
                    {
                        var aligns = new[] { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
                        for (int i = 0; i < phf.Header.Content.Count && i < 3; i++)
                            using (var sf = new StringFormat { Alignment = aligns[i] })
                                g.DrawString(phf.Header.Content[i], f, Brushes.Black, new RectangleF(m.Left, y, m.Width, f.GetHeight(g) + 2), sf);
                        y += f.GetHeight(g) + 6;
                    }
                }
                var marginal = new BrickGraphics(new SizeF(m.Width, m.Height));
                link.CreateMarginalHeaderArea?.Invoke(link, new CreateAreaEventArgs(marginal));
                foreach (var b in marginal.Bricks) b.Draw(g, new PointF(m.Left, y));
                y += marginal.Height;
                if (page == 1)
                {
                    var header = new BrickGraphics(new SizeF(m.Width, m.Height));
                    link.CreateReportHeaderArea?.Invoke(link, new CreateAreaEventArgs(header));
                    foreach (var b in header.Bricks) b.Draw(g, new PointF(m.Left, y));
                    y += header.Height + 4;
                }
                var body = new Rectangle(m.Left, (int)y, m.Width, Math.Max(10, m.Bottom - (int)y));
                var grid = link.Component as GridControl;
                var view = grid?.MainView as ColumnView ?? link.Component as ColumnView;
                if (view != null)
                {
                    var args = new PrintPageEventArgs(g, body, e.PageBounds, e.PageSettings);
                    nextRow = TablePrinter.PrintPage(args, null, view, nextRow);
                    e.HasMorePages = nextRow < view.RowCount;
                }
                else if (link.Component is Control c && c.Width > 0 && c.Height > 0)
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
                    e.HasMorePages = false;
                }
                else e.HasMorePages = false;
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
