// Stand-in for the shared DevExpress pieces the desktop program uses: DevExpress.Data enums,
// DevExpress.Utils (appearances, tooltips, layout options), look-and-feel, skins and bonus skins.
// Look-and-feel and skins only keep the state the program sets; drawing stays Windows Forms'.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.LookAndFeel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>Which of an appearance's values are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of a painted element.</summary>
    public class AppearanceObject
    {
        private Color backColor, foreColor, borderColor;
        private Font font;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = true; } }
        public Font Font { get => font ?? SystemFonts.DefaultFont; set { font = value; Options.UseFont = true; } }
        public Image Image { get; set; }
        public GradientMode GradientMode { get; set; }
        internal bool HasFont => font != null;
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; BackColor2 = source.BackColor2; foreColor = source.foreColor;
            borderColor = source.borderColor; font = source.font; Image = source.Image;
        }
    }

    /// <summary>Which layout parts a grid saves and restores.</summary>
    public class OptionsLayoutGrid
    {
        public bool StoreVisualOptions { get; set; } = true;
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class OptionsColumnLayout
    {
        public bool StoreLayout { get; set; } = true;
        public bool AddNewColumns { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool RemoveOldColumns { get; set; } = true;
    }

    /// <summary>Tooltips for the bar items that carry hints.</summary>
    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public bool Rounded { get; set; }
        internal System.Windows.Forms.ToolTip ToolTip { get; } = new System.Windows.Forms.ToolTip();
        protected override void Dispose(bool disposing) { if (disposing) ToolTip.Dispose(); base.Dispose(disposing); }
    }

    public enum GradientMode { Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Brushes and pens for custom drawing, disposed with the cache.</summary>
    public class GraphicsCache : IDisposable
    {
        private readonly List<IDisposable> owned = new List<IDisposable>();
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public Brush GetGradientBrush(Rectangle rect, Color startColor, Color endColor, LinearGradientMode mode)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return GetSolidBrush(startColor);
            var b = new LinearGradientBrush(rect, startColor, endColor, mode);
            owned.Add(b);
            return b;
        }
        public Brush GetSolidBrush(Color color) { var b = new SolidBrush(color); owned.Add(b); return b; }
        public Pen GetPen(Color color) { var p = new Pen(color); owned.Add(p); return p; }
        public Pen GetPen(Color color, int width) { var p = new Pen(color, width); owned.Add(p); return p; }
        public void Dispose() { foreach (var d in owned) d.Dispose(); owned.Clear(); }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Look-and-feel settings: kept, not drawn.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "Caramel";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>A skin colour: the centre colour of the element's image.</summary>
    public class SkinColor
    {
        public SkinColor(Color color) { SolidImageCenterColor = color; }
        public Color SolidImageCenterColor { get; }
        public Color ForeColor { get; set; } = SystemColors.ControlText;
        public Color BackColor => SolidImageCenterColor;
        public bool IsEmpty => SolidImageCenterColor.IsEmpty;
    }

    /// <summary>The picture of a skin element: a plain tile of its colour.</summary>
    public class SkinImage
    {
        public SkinImage(Image image) { Image = image; }
        public Image Image { get; }
    }

    public class SkinElement
    {
        private SkinImage image;
        public SkinElement(string name, Color color) { Name = name; Color = new SkinColor(color); }
        public string Name { get; }
        public SkinColor Color { get; }
        public SkinImage Image
        {
            get
            {
                if (image == null)
                {
                    var bmp = new Bitmap(16, 16);
                    using (var g = Graphics.FromImage(bmp)) g.Clear(Color.SolidImageCenterColor);
                    image = new SkinImage(bmp);
                }
                return image;
            }
        }
    }

    /// <summary>A skin: its elements by name, coloured from the system colours.</summary>
    public class Skin
    {
        private readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        public Skin(string name) { Name = name; }
        public string Name { get; }
        public SkinElement this[string elementName]
        {
            get
            {
                if (elementName == null) return null;
                SkinElement e;
                if (!elements.TryGetValue(elementName, out e))
                {
                    Color c = elementName == "Window" ? SystemColors.Window
                        : elementName == "Control" ? SystemColors.ControlText
                        : SystemColors.Control;
                    e = new SkinElement(elementName, c);
                    elements[elementName] = e;
                }
                return e;
            }
        }
    }

    public static class CommonSkins
    {
        public const string SkinGroupPanel = "GroupPanel";
        public const string SkinGroupPanelTop = "GroupPanelTop";
        public const string SkinGroupPanelCaptionTop = "GroupPanelCaptionTop";
        public const string SkinBackButton = "BackButton";
        private static readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            string name = (lookAndFeel ?? UserLookAndFeel.Default).ActiveSkinName ?? "";
            Skin s;
            if (!skins.TryGetValue(name, out s)) skins[name] = s = new Skin(name);
            return s;
        }
    }

    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static void DisableFormSkins() { FormSkinsEnabled = false; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() { Registered = true; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Splash screens: the form shown is remembered; nothing is drawn.</summary>
    public static class SplashScreenManager
    {
        public static Type ShownType { get; private set; }
        public static bool IsSplashFormVisible => ShownType != null;
        public static void ShowForm(Type splashFormType) { ShownType = splashFormType; }
        public static void CloseForm() { ShownType = null; }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) { ShownType = null; }
    }
}
