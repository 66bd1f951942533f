// Stand-in for DevExpress.XtraCharts (chart control, series, points, views, diagrams, titles, legend)
// and its Native and Printing namespaces. The chart draws its first series plainly in OnPaint:
// pie and doughnut views as slices, the other views as bars, lines or areas; titles on top and the
// legend on the side.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar, StackedBar, FullStackedBar, Point, Line, StepLine, Spline, Area, SplineArea, StackedArea, Pie, Doughnut,
        Bar3D, Point3D, Line3D, StepLine3D, Spline3D, Area3D, SplineArea3D, Pie3D, Doughnut3D
    }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }
    public enum RotationOrder { XYZ, XZY, YXZ, YZX, ZXY, ZYX }
    public enum RotationType { UseMouseStandard, UseMouseAdvanced, UseAngles }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; } = NumericFormat.General;
        public int Precision { get; set; } = 2;
        internal string FormatValue(double v, double total)
        {
            switch (Format)
            {
                case NumericFormat.Percent: return (total == 0 ? 0 : v / total).ToString("P" + Precision);
                case NumericFormat.Number: return v.ToString("N" + Precision);
                case NumericFormat.FixedPoint: return v.ToString("F" + Precision);
                case NumericFormat.Currency: return v.ToString("C" + Precision);
                default: return v.ToString();
            }
        }
    }

    public class PointOptions : ISupportInitialize
    {
        public PointView PointView { get; set; } = PointView.Values;
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class PiePointOptions : PointOptions { }

    public class SeriesLabelBase : ISupportInitialize
    {
        public bool LineVisible { get; set; }
        public bool Visible { get; set; } = true;
        public PointOptions PointOptions { get; set; } = new PointOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class Pie3DSeriesLabel : SeriesLabelBase { }
    public class Doughnut3DSeriesLabel : SeriesLabelBase { }

    /// <summary>How a series is drawn.</summary>
    public class SeriesViewBase : ISupportInitialize
    {
        internal SeriesViewBase(ViewType type) { ViewType = type; }
        internal ViewType ViewType { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class Pie3DSeriesView : SeriesViewBase { public Pie3DSeriesView() : base(ViewType.Pie3D) { } }
    public class Doughnut3DSeriesView : SeriesViewBase { public Doughnut3DSeriesView() : base(ViewType.Doughnut3D) { } }

    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class SimpleDiagram : Diagram { }
    public class SimpleDiagram3D : Diagram
    {
        public int PerspectiveAngle { get; set; }
        public int RotationAngleX { get; set; }
        public int RotationAngleY { get; set; }
        public int RotationAngleZ { get; set; }
        public string RotationMatrixSerializable { get; set; }
        public RotationOrder RotationOrder { get; set; }
        public RotationType RotationType { get; set; }
        public bool RuntimeRotation { get; set; }
        public bool RuntimeScrolling { get; set; }
        public bool RuntimeZooming { get; set; }
    }
    public class XYDiagram : Diagram
    {
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYScrolling { get; set; }
    }
    public class XYDiagram3D : Diagram
    {
        public int PerspectiveAngle { get; set; }
        public int RotationAngleX { get; set; }
        public int RotationAngleY { get; set; }
        public int RotationAngleZ { get; set; }
        public RotationType RotationType { get; set; }
        public bool RuntimeRotation { get; set; }
        public bool RuntimeScrolling { get; set; }
        public bool RuntimeZooming { get; set; }
        public double ZoomPercent { get; set; } = 100;
    }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument?.ToString(); Values = values ?? new double[0]; }
        public SeriesPoint(object argument, double value) : this(argument, new[] { value }) { }
        public string Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
        internal double Value => Values.Length > 0 ? Values[0] : 0;
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal event EventHandler Changed;
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) if (p != null) base.InsertItem(Count, p); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Label and view settings shared by series (the chart's series template).</summary>
    public class SeriesBase
    {
        private SeriesViewBase view = new SeriesViewBase(ViewType.Bar);
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase();
        public SeriesViewBase View { get => view; set { view = value ?? new SeriesViewBase(ViewType.Bar); ViewChanged(); } }
        public PointOptions LegendPointOptions { get; set; } = new PointOptions { PointView = PointView.Argument };
        public bool SynchronizePointOptions { get; set; } = true;
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public void ChangeView(ViewType viewType) { View = SeriesViewFactory.CreateInstance(viewType); }
        internal virtual void ViewChanged() { }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        public Series() { Points.Changed += (s, e) => Chart?.OnSeriesChanged(); }
        public Series(string name, ViewType viewType) : this() { Name = name; ChangeView(viewType); }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        internal ChartControl Chart { get; set; }
        internal override void ViewChanged() => Chart?.OnSeriesChanged();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { item.Chart = chart; base.InsertItem(index, item); chart.OnSeriesChanged(); }
        protected override void RemoveItem(int index) { this[index].Chart = null; base.RemoveItem(index); chart.OnSeriesChanged(); }
        protected override void ClearItems() { foreach (var s in this) s.Chart = null; base.ClearItems(); chart.OnSeriesChanged(); }
    }

    public class ChartTitle
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; } = new Font("Tahoma", 12f);
        public Color TextColor { get; set; } = Color.Black;
        public bool Visible { get; set; } = true;
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        internal event EventHandler Changed;
        public void AddRange(ChartTitle[] titles) { foreach (var t in titles) Add(t); }
        protected override void InsertItem(int index, ChartTitle item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
    }

    public class BorderOptions { public bool Visible { get; set; } = true; }
    public class ChartOptionsPrint { public Printing.PrintSizeMode SizeMode { get; set; } }

    /// <summary>A chart drawing its first series.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate,
            Color.CadetBlue, Color.OliveDrab, Color.PaleVioletRed, Color.SlateGray, Color.DarkKhaki, Color.LightSeaGreen
        };
        private Diagram diagram;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            Titles.Changed += (s, e) => Invalidate();
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        public string AppearanceName { get; set; }
        public string AppearanceNameSerializable { get => AppearanceName; set => AppearanceName = value; }
        public string PaletteName { get; set; }
        public bool RuntimeSelection { get; set; }
        public object DataSource { get; set; }

        /// <summary>The diagram matching the first series' view (pie, 3D pie, XY, 3D XY).</summary>
        public Diagram Diagram
        {
            get => diagram;
            set { diagram = value; Invalidate(); }
        }

        internal void OnSeriesChanged()
        {
            var type = Series.Count > 0 ? Series[0].View.ViewType : SeriesTemplate.View.ViewType;
            bool pie = SeriesViewFactory.IsPie(type), is3D = SeriesViewFactory.Is3D(type);
            if (pie && is3D && !(diagram is SimpleDiagram3D)) diagram = new SimpleDiagram3D();
            else if (pie && !is3D && !(diagram is SimpleDiagram)) diagram = new SimpleDiagram();
            else if (!pie && is3D && !(diagram is XYDiagram3D)) diagram = new XYDiagram3D();
            else if (!pie && !is3D && !(diagram is XYDiagram)) diagram = new XYDiagram();
            Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = ClientRectangle;
            if (BorderOptions.Visible) g.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            area.Inflate(-8, -8);
            foreach (var t in Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
            {
                SizeF size = g.MeasureString(t.Text, t.Font, area.Width);
                using (var b = new SolidBrush(t.TextColor))
                using (var sf = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(t.Text, t.Font, b, new RectangleF(area.X, area.Y, area.Width, size.Height), sf);
                area.Y += (int)size.Height + 4; area.Height -= (int)size.Height + 4;
            }
            var series = Series.FirstOrDefault(s => s.Visible);
            if (series == null || series.Points.Count == 0 || area.Width < 20 || area.Height < 20) return;
            var points = series.Points.ToList();
            if (Legend.Visible)
            {
                int legendWidth = Math.Min(area.Width / 3, 160);
                var legendArea = Legend.AlignmentHorizontal == LegendAlignmentHorizontal.Left || Legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside
                    ? new Rectangle(area.X, area.Y, legendWidth, area.Height) : new Rectangle(area.Right - legendWidth, area.Y, legendWidth, area.Height);
                DrawLegend(g, legendArea, series, points);
                if (legendArea.X == area.X) area.X += legendWidth + 6;
                area.Width -= legendWidth + 6;
            }
            ViewType type = series.View.ViewType;
            if (SeriesViewFactory.IsPie(type)) DrawPie(g, area, series, points, type == ViewType.Doughnut || type == ViewType.Doughnut3D);
            else DrawXY(g, area, points, type);
        }

        private string LegendText(SeriesBase series, SeriesPoint p, double total)
        {
            PointOptions o = series.LegendPointOptions ?? new PointOptions();
            string value = o.ValueNumericOptions.FormatValue(p.Value, total);
            switch (o.PointView)
            {
                case PointView.Values: return value;
                case PointView.ArgumentAndValues: return p.Argument + ": " + value;
                default: return p.Argument;
            }
        }

        private void DrawLegend(Graphics g, Rectangle r, SeriesBase series, List<SeriesPoint> points)
        {
            double total = points.Sum(p => Math.Abs(p.Value));
            int y = r.Y;
            for (int i = 0; i < points.Count && y + 14 < r.Bottom; i++, y += 16)
            {
                using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillRectangle(b, r.X, y + 2, 10, 10);
                g.DrawString(LegendText(series, points[i], total), Font, Brushes.Black, new RectangleF(r.X + 14, y, r.Width - 14, 16));
            }
        }

        private void DrawPie(Graphics g, Rectangle area, Series series, List<SeriesPoint> points, bool doughnut)
        {
            int d = Math.Min(area.Width, area.Height) - 20;
            if (d <= 10) return;
            var pie = new Rectangle(area.X + (area.Width - d) / 2, area.Y + (area.Height - d) / 2, d, d);
            double total = points.Sum(p => Math.Max(0, p.Value));
            if (total <= 0) return;
            float angle = -90f;
            PointOptions labelOptions = series.Label?.PointOptions;
            for (int i = 0; i < points.Count; i++)
            {
                float sweep = (float)(Math.Max(0, points[i].Value) / total * 360.0);
                using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, pie, angle, sweep);
                g.DrawPie(Pens.White, pie, angle, sweep);
                if (series.Label != null && series.Label.Visible && sweep > 8)
                {
                    double mid = (angle + sweep / 2) * Math.PI / 180;
                    float lx = pie.X + d / 2f + (float)Math.Cos(mid) * d * 0.35f, ly = pie.Y + d / 2f + (float)Math.Sin(mid) * d * 0.35f;
                    string text = labelOptions != null && labelOptions.PointView == PointView.Argument ? points[i].Argument
                        : labelOptions != null && labelOptions.PointView == PointView.ArgumentAndValues ? points[i].Argument + ": " + (labelOptions.ValueNumericOptions.FormatValue(points[i].Value, total))
                        : (labelOptions ?? new PointOptions()).ValueNumericOptions.FormatValue(points[i].Value, total);
                    SizeF s = g.MeasureString(text, Font);
                    g.DrawString(text, Font, Brushes.Black, lx - s.Width / 2, ly - s.Height / 2);
                }
                angle += sweep;
            }
            if (doughnut)
            {
                int hole = d / 2;
                using (var b = new SolidBrush(BackColor == Color.Transparent ? Color.White : BackColor))
                    g.FillEllipse(b, pie.X + (d - hole) / 2, pie.Y + (d - hole) / 2, hole, hole);
            }
        }

        private void DrawXY(Graphics g, Rectangle area, List<SeriesPoint> points, ViewType type)
        {
            var plot = new Rectangle(area.X + 40, area.Y + 4, area.Width - 44, area.Height - 24);
            if (plot.Width <= 10 || plot.Height <= 10) return;
            double max = Math.Max(0, points.Max(p => p.Value)), min = Math.Min(0, points.Min(p => p.Value));
            if (max - min <= 0) max = min + 1;
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawString(max.ToString("G4"), Font, Brushes.Black, area.X, plot.Top);
            g.DrawString(min.ToString("G4"), Font, Brushes.Black, area.X, plot.Bottom - Font.Height);
            float step = (float)plot.Width / points.Count;
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            var line = new List<PointF>();
            for (int i = 0; i < points.Count; i++)
            {
                float x = plot.Left + step * i;
                if (type == ViewType.Bar || type == ViewType.Bar3D || type == ViewType.StackedBar || type == ViewType.FullStackedBar)
                {
                    float top = Math.Min(y(points[i].Value), y(0)), h = Math.Abs(y(points[i].Value) - y(0));
                    using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillRectangle(b, x + step * 0.15f, top, step * 0.7f, Math.Max(1, h));
                }
                else line.Add(new PointF(x + step / 2, y(points[i].Value)));
                g.DrawString(points[i].Argument ?? string.Empty, Font, Brushes.Black, new RectangleF(x, plot.Bottom + 2, step, Font.Height));
            }
            if (line.Count == 0) return;
            if (type == ViewType.Area || type == ViewType.Area3D || type == ViewType.SplineArea || type == ViewType.SplineArea3D || type == ViewType.StackedArea)
            {
                var poly = new List<PointF> { new PointF(line[0].X, y(0)) };
                poly.AddRange(line);
                poly.Add(new PointF(line[line.Count - 1].X, y(0)));
                using (var b = new SolidBrush(Color.FromArgb(160, Palette[0]))) g.FillPolygon(b, poly.ToArray());
            }
            else if (type == ViewType.Point || type == ViewType.Point3D)
            {
                foreach (var p in line) using (var b = new SolidBrush(Palette[0])) g.FillEllipse(b, p.X - 3, p.Y - 3, 6, 6);
            }
            else if (line.Count > 1)
            {
                using (var pen = new Pen(Palette[0], 2))
                {
                    if (type == ViewType.StepLine || type == ViewType.StepLine3D)
                        for (int i = 1; i < line.Count; i++) { g.DrawLine(pen, line[i - 1].X, line[i - 1].Y, line[i].X, line[i - 1].Y); g.DrawLine(pen, line[i].X, line[i - 1].Y, line[i].X, line[i].Y); }
                    else if (type == ViewType.Spline || type == ViewType.Spline3D) g.DrawCurve(pen, line.ToArray());
                    else g.DrawLines(pen, line.ToArray());
                }
            }
        }
    }
}

namespace DevExpress.XtraCharts.Native
{
    public static class SeriesViewFactory
    {
        public static ViewType GetViewType(SeriesViewBase view) => view?.ViewType ?? ViewType.Bar;
        public static SeriesViewBase CreateInstance(ViewType viewType)
        {
            switch (viewType)
            {
                case ViewType.Pie3D: return new Pie3DSeriesView();
                case ViewType.Doughnut3D: return new Doughnut3DSeriesView();
                default: return new SeriesViewBase(viewType);
            }
        }
        internal static bool IsPie(ViewType t) => t == ViewType.Pie || t == ViewType.Pie3D || t == ViewType.Doughnut || t == ViewType.Doughnut3D;
        internal static bool Is3D(ViewType t) => t.ToString().EndsWith("3D");
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
}
