// Stand-in plumbing for DevExpress print previews (XtraPrinting, XtraReports): a document is a
// source of pages drawn in hundredths of an inch. The preview draws the pages into bitmaps itself
// (no printer needed), and printing hands the same pages to a Windows Forms PrintDocument.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>Pages to preview or print.</summary>
    internal abstract class PageSource
    {
        public string Title { get; set; } = "Document";
        /// <summary>Page size in hundredths of an inch.</summary>
        public Size PageSize { get; set; } = new Size(827, 1169);
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);
        public bool Landscape { get; set; }
        public Size ActualPageSize => Landscape ? new Size(PageSize.Height, PageSize.Width) : PageSize;

        /// <summary>Prepares the pages; returns how many there are.</summary>
        public abstract int Begin(Graphics measure, Rectangle marginBounds);
        public abstract void DrawPage(Graphics g, int pageIndex, Rectangle marginBounds);

        public Rectangle MarginBounds
        {
            get
            {
                Size s = ActualPageSize;
                return new Rectangle(Margins.Left, Margins.Top, Math.Max(10, s.Width - Margins.Left - Margins.Right), Math.Max(10, s.Height - Margins.Top - Margins.Bottom));
            }
        }

        /// <summary>The pages drawn into bitmaps at 100 dpi (one pixel per hundredth of an inch).</summary>
        public List<Bitmap> RenderPages()
        {
            var pages = new List<Bitmap>();
            Rectangle m = MarginBounds;
            int count;
            using (var probe = new Bitmap(1, 1))
            {
                probe.SetResolution(100, 100);
                using (var g = Graphics.FromImage(probe)) count = Begin(g, m);
            }
            Size s = ActualPageSize;
            for (int i = 0; i < Math.Max(1, count); i++)
            {
                var bmp = new Bitmap(s.Width, s.Height);
                bmp.SetResolution(100, 100);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    if (i < count) DrawPage(g, i, m);
                }
                pages.Add(bmp);
            }
            return pages;
        }

        public PrintDocument CreatePrintDocument() => new SourceDocument(this);

        public void Print(string printerName)
        {
            using (var doc = CreatePrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                doc.Print();
            }
        }

        public DialogResult PrintWithDialog()
        {
            using (var doc = CreatePrintDocument())
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                DialogResult r = dlg.ShowDialog();
                if (r == DialogResult.OK) doc.Print();
                return r;
            }
        }

        public void ShowPreview(bool modal)
        {
            var form = new PreviewForm(this);
            if (modal) { form.ShowDialog(); form.Dispose(); }
            else form.Show();
        }

        private sealed class SourceDocument : PrintDocument
        {
            private readonly PageSource source;
            private int page, count;
            public SourceDocument(PageSource source)
            {
                this.source = source;
                DocumentName = source.Title;
                try
                {
                    DefaultPageSettings.Landscape = source.Landscape;
                    DefaultPageSettings.Margins = source.Margins;
                }
                catch (InvalidPrinterException) { }
            }
            protected override void OnBeginPrint(PrintEventArgs e)
            {
                base.OnBeginPrint(e);
                page = 0;
                using (var probe = new Bitmap(1, 1))
                {
                    probe.SetResolution(100, 100);
                    using (var g = Graphics.FromImage(probe)) count = source.Begin(g, source.MarginBounds);
                }
            }
            protected override void OnPrintPage(PrintPageEventArgs e)
            {
                base.OnPrintPage(e);
                if (page < count) source.DrawPage(e.Graphics, page, e.MarginBounds);
                page++;
                e.HasMorePages = page < count;
            }
        }
    }

    /// <summary>A window showing the pages one under the other, with print and page buttons.</summary>
    internal sealed class PreviewForm : Form
    {
        private readonly PageSource source;
        private readonly Panel pagesPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private List<Bitmap> pages = new List<Bitmap>();

        public PreviewForm(PageSource source)
        {
            this.source = source;
            Text = string.IsNullOrEmpty(source.Title) ? Localization.PreviewLocalizer.Active.GetLocalizedString(Localization.PreviewStringId.PreviewForm_Caption) : source.Title;
            Width = 900; Height = 720;
            StartPosition = FormStartPosition.CenterScreen;
            var bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            bar.Items.Add(new ToolStripButton("Print", null, (s, e) => Run(() => source.PrintWithDialog())));
            bar.Items.Add(new ToolStripButton("Quick Print", null, (s, e) => Run(() => source.Print(null))));
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add(pageLabel);
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add(new ToolStripButton("Close", null, (s, e) => Close()));
            Controls.Add(pagesPanel);
            Controls.Add(bar);
            Build();
        }

        /// <summary>The rendered pages (for checking what a preview shows).</summary>
        public IReadOnlyList<Bitmap> Pages => pages;

        private void Run(Action a)
        {
            try { a(); }
            catch (InvalidPrinterException ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        private void Build()
        {
            pages = source.RenderPages();
            int y = 10;
            foreach (var p in pages)
            {
                var box = new PictureBox { Image = p, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, y), BorderStyle = BorderStyle.FixedSingle };
                pagesPanel.Controls.Add(box);
                y += p.Height + 12;
            }
            pageLabel.Text = pages.Count + (pages.Count == 1 ? " page" : " pages");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var p in pages) p.Dispose();
            base.Dispose(disposing);
        }
    }
}
