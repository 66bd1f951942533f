// Stand-in for DevExpress.XtraGauges (gauge control, circular gauge, arc scale, ranges, needle,
// background layer, brushes and points) as the desktop program uses them. The gauge control draws
// each circular gauge plainly: the scale arc with its coloured ranges and ticks, and the needle at
// the scale's value.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
        string Name { get; set; }
        Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public struct FactorF2D
    {
        public FactorF2D(float xFactor, float yFactor) { XFactor = xFactor; YFactor = yFactor; }
        public float XFactor { get; set; }
        public float YFactor { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    public class BrushObject
    {
        internal virtual Brush CreateBrush() => new SolidBrush(Color.Black);
    }

    public class SolidBrushObject : BrushObject
    {
        public SolidBrushObject(Color color) { Color = color; }
        public SolidBrushObject(string colorText) { Color = ColorTranslator.FromHtml(colorText.StartsWith("Color:", StringComparison.OrdinalIgnoreCase) ? colorText.Substring(6) : colorText); }
        public Color Color { get; set; }
        internal override Brush CreateBrush() => new SolidBrush(Color);
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum BackgroundLayerShapeType { CircularFull_Style1, CircularFull_Style2, CircularFull_Style3, CircularHalf_Style1, CircularHalf_Style2 }
    public enum EasingMode { EaseIn, EaseOut, EaseInOut }
    public enum LabelOrientation { Default, LeftToRight, Radial, Tangent, BottomToTop, TopToBottom }
    public enum NeedleShapeType { CircularFull_Style1, CircularFull_Style16, CircularFull_Style17 }
    public enum TickmarkShapeType { Circular_Style1_1, Circular_Style16_1, Circular_Style16_2 }

    /// <summary>Value animation easing (kept; the needle moves at once).</summary>
    public class BackEase
    {
        public double Amplitude { get; set; } = 1;
    }

    public class RangeAppearance
    {
        public BrushObject ContentBrush { get; set; }
    }

    public interface IRange
    {
        string Name { get; set; }
        float StartValue { get; set; }
        float EndValue { get; set; }
    }

    public class ArcScaleRange : IRange
    {
        public string Name { get; set; }
        public float StartValue { get; set; }
        public float EndValue { get; set; }
        public float ShapeOffset { get; set; }
        public RangeAppearance AppearanceRange { get; } = new RangeAppearance();
    }

    public class ScaleAppearance
    {
        public BrushObject Brush { get; set; } = new SolidBrushObject(Color.Black);
        public float Width { get; set; } = 2f;
    }

    public class TextAppearance
    {
        public Font Font { get; set; } = new Font("Tahoma", 8f);
        public BrushObject TextBrush { get; set; } = new SolidBrushObject(Color.Black);
    }

    public class MajorTickmark
    {
        public string FormatString { get; set; } = "{0}";
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public float TextOffset { get; set; }
        public LabelOrientation TextOrientation { get; set; }
        public int Count { get; set; } = 6;
    }

    public class MinorTickmark
    {
        public float ShapeOffset { get; set; }
        public FactorF2D ShapeScale { get; set; } = new FactorF2D(1, 1);
        public TickmarkShapeType ShapeType { get; set; }
    }

    public class RangeCollection : Collection<IRange>
    {
        internal event EventHandler Changed;
        public void AddRange(IRange[] ranges) { foreach (var r in ranges) Add(r); }
        protected override void InsertItem(int index, IRange item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ComponentCollection<T> : Collection<T>
    {
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>The scale: an arc from StartAngle to EndAngle (degrees, clockwise from 3 o'clock) over MinValue..MaxValue.</summary>
    public class ArcScaleComponent : ISupportInitialize
    {
        private float value;
        public ArcScaleComponent() { Ranges.Changed += (s, e) => Gauge?.Invalidate(); }
        public string Name { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100f;
        public float Value { get => value; set { this.value = value; Gauge?.Invalidate(); } }
        public float StartAngle { get; set; } = -240f;
        public float EndAngle { get; set; } = 60f;
        public PointF2D Center { get; set; } = new PointF2D(125, 125);
        public float RadiusX { get; set; } = 100f;
        public float RadiusY { get; set; } = 100f;
        public int MinorTickCount { get; set; } = 4;
        public bool AutoRescaling { get; set; }
        public BackEase EasingFunction { get; set; }
        public EasingMode EasingMode { get; set; }
        public ScaleAppearance AppearanceScale { get; } = new ScaleAppearance();
        public TextAppearance AppearanceTickmarkText { get; } = new TextAppearance();
        public MajorTickmark MajorTickmark { get; } = new MajorTickmark();
        public MinorTickmark MinorTickmark { get; } = new MinorTickmark();
        public RangeCollection Ranges { get; } = new RangeCollection();
        internal CircularGauge Gauge { get; set; }
        internal float AngleOf(float v)
        {
            float span = MaxValue - MinValue;
            float k = span == 0 ? 0 : Math.Max(0, Math.Min(1, (v - MinValue) / span));
            return StartAngle + (EndAngle - StartAngle) * k;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ArcScaleNeedleComponent : ISupportInitialize
    {
        public string Name { get; set; }
        public ArcScaleComponent ArcScale { get; set; }
        public float StartOffset { get; set; }
        public float EndOffset { get; set; }
        public NeedleShapeType ShapeType { get; set; }
        public int ZOrder { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ArcScaleBackgroundLayerComponent : ISupportInitialize
    {
        public string Name { get; set; }
        public ArcScaleComponent ArcScale { get; set; }
        public PointF2D ScaleCenterPos { get; set; } = new PointF2D(0.5f, 0.5f);
        public BackgroundLayerShapeType ShapeType { get; set; }
        public SizeF Size { get; set; } = new SizeF(250, 250);
        public int ZOrder { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A round gauge: background, scales with ranges, needles.</summary>
    public class CircularGauge : IGauge, ISupportInitialize
    {
        public CircularGauge() { Scales = new ScaleCollection(this); }
        public string Name { get; set; }
        public Rectangle Bounds { get; set; } = new Rectangle(0, 0, 250, 250);
        public ComponentCollection<ArcScaleBackgroundLayerComponent> BackgroundLayers { get; } = new ComponentCollection<ArcScaleBackgroundLayerComponent>();
        public ScaleCollection Scales { get; }
        public ComponentCollection<ArcScaleNeedleComponent> Needles { get; } = new ComponentCollection<ArcScaleNeedleComponent>();
        internal Control Owner { get; set; }
        internal void Invalidate() => Owner?.Invalidate();
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        public class ScaleCollection : ComponentCollection<ArcScaleComponent>
        {
            private readonly CircularGauge gauge;
            internal ScaleCollection(CircularGauge gauge) { this.gauge = gauge; }
            protected override void InsertItem(int index, ArcScaleComponent item) { item.Gauge = gauge; base.InsertItem(index, item); }
        }

        internal void Draw(Graphics g)
        {
            // Model coordinates are those of a 250 x 250 gauge; scale them into Bounds.
            var state = g.Save();
            g.TranslateTransform(Bounds.X, Bounds.Y);
            g.ScaleTransform(Bounds.Width / 250f, Bounds.Height / 250f);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var layer in BackgroundLayers)
            {
                var c = layer.ArcScale?.Center ?? new PointF2D(125, 125);
                bool half = layer.ShapeType == BackgroundLayerShapeType.CircularHalf_Style1 || layer.ShapeType == BackgroundLayerShapeType.CircularHalf_Style2;
                var r = new RectangleF(c.X - layer.Size.Width / 2, c.Y - layer.Size.Height / 2, layer.Size.Width, layer.Size.Height);
                using (var b = new LinearGradientBrush(r, Color.WhiteSmoke, Color.Silver, 90f))
                {
                    if (half) g.FillPie(b, r.X, r.Y, r.Width, r.Height, 180, 180);
                    else g.FillEllipse(b, r);
                }
                using (var p = new Pen(Color.DimGray, 2)) { if (half) g.DrawArc(p, r, 180, 180); else g.DrawEllipse(p, r); }
            }
            foreach (var scale in Scales)
            {
                var c = scale.Center;
                var arc = new RectangleF(c.X - scale.RadiusX, c.Y - scale.RadiusY, scale.RadiusX * 2, scale.RadiusY * 2);
                foreach (var range in scale.Ranges)
                {
                    float a0 = scale.AngleOf(range.StartValue), a1 = scale.AngleOf(range.EndValue);
                    var brush = (range as ArcScaleRange)?.AppearanceRange.ContentBrush as SolidBrushObject;
                    using (var p = new Pen(brush?.Color ?? Color.Gray, 8)) if (a1 != a0) g.DrawArc(p, arc, a0, a1 - a0);
                }
                using (var b = scale.AppearanceScale.Brush?.CreateBrush() ?? new SolidBrush(Color.Black))
                using (var p = new Pen(b, scale.AppearanceScale.Width))
                    g.DrawArc(p, arc, scale.StartAngle, scale.EndAngle - scale.StartAngle);
                int majors = Math.Max(2, scale.MajorTickmark.Count);
                using (var tb = scale.AppearanceTickmarkText.TextBrush?.CreateBrush() ?? new SolidBrush(Color.Black))
                    for (int i = 0; i < majors; i++)
                    {
                        float v = scale.MinValue + (scale.MaxValue - scale.MinValue) * i / (majors - 1);
                        double a = scale.AngleOf(v) * Math.PI / 180;
                        float cos = (float)Math.Cos(a), sin = (float)Math.Sin(a);
                        g.DrawLine(Pens.Black, c.X + cos * (scale.RadiusX - 8), c.Y + sin * (scale.RadiusY - 8), c.X + cos * scale.RadiusX, c.Y + sin * scale.RadiusY);
                        string text;
                        try { text = string.Format(scale.MajorTickmark.FormatString ?? "{0}", v); } catch (FormatException) { text = v.ToString(); }
                        SizeF s = g.MeasureString(text, scale.AppearanceTickmarkText.Font);
                        float tr = scale.RadiusX - 20;
                        g.DrawString(text, scale.AppearanceTickmarkText.Font, tb, c.X + cos * tr - s.Width / 2, c.Y + sin * tr - s.Height / 2);
                    }
            }
            foreach (var needle in Needles)
            {
                var scale = needle.ArcScale ?? Scales.FirstOrDefault();
                if (scale == null) continue;
                double a = scale.AngleOf(scale.Value) * Math.PI / 180;
                var c = scale.Center;
                float len = scale.RadiusX - 6 + needle.EndOffset;
                using (var p = new Pen(Color.DarkRed, 4) { EndCap = LineCap.Triangle, StartCap = LineCap.Round })
                    g.DrawLine(p, c.X, c.Y, c.X + (float)Math.Cos(a) * len, c.Y + (float)Math.Sin(a) * len);
                g.FillEllipse(Brushes.Black, c.X - 6, c.Y - 6, 12, 12);
            }
            g.Restore(state);
        }
    }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeCollection : Collection<IGauge>
    {
        private readonly GaugeControl owner;
        internal GaugeCollection(GaugeControl owner) { this.owner = owner; }
        public void AddRange(IGauge[] gauges) { foreach (var g in gauges) Add(g); }
        protected override void InsertItem(int index, IGauge item)
        {
            base.InsertItem(index, item);
            if (item is CircularGauge cg) cg.Owner = owner;
            owner.Invalidate();
        }
    }

    /// <summary>A control that draws its gauges.</summary>
    public class GaugeControl : Control, ISupportInitialize
    {
        public GaugeControl()
        {
            Gauges = new GaugeCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }
        public GaugeCollection Gauges { get; }
        public BorderStyles BorderStyle { get; set; }
        public bool AutoLayout { get; set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var g in Gauges.OfType<CircularGauge>()) g.Draw(e.Graphics);
            if (BorderStyle != BorderStyles.NoBorder) e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }
}
