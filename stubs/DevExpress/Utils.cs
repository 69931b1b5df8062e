// Stand-in for the DevExpress WinForms suite (no registry here serves it): only the types and members
// that BitScan calls, built on System.Windows.Forms. Appearances, formats and image collections.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates a few DevExpress utility types on plain WinForms: Apply pushes appearance settings
    /// onto a standard control, and named SVG images are kept in a dictionary.
    /// </summary>
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Top, Bottom, Left, Right }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public int FontSizeDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Puts the used settings of this appearance, or else of the style controller's, on the control.</summary>
        public void Apply(Control control, AppearanceObject style = null)
        {
            var font = Options.UseFont ? Font : style != null && style.Options.UseFont ? style.Font : null;
            if (FontSizeDelta != 0)
            {
                font = font ?? Control.DefaultFont;
                font = new Font(font.FontFamily, font.Size + FontSizeDelta, font.Style);
            }
            if (font != null) control.Font = font;
            if (Options.UseForeColor) control.ForeColor = ForeColor;
            if (Options.UseBackColor) control.BackColor = BackColor;
            if (Options.UseTextOptions && control is TextBox box)
            {
                box.TextAlign = TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                    : TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        readonly Dictionary<string, Svg.SvgImage> images = new Dictionary<string, Svg.SvgImage>();

        public SvgImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public void Add(string name, string uri) => images[name] = new Svg.SvgImage(uri);

        public Svg.SvgImage this[string name] => images.TryGetValue(name, out var image) ? image : null;

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>DevExpress's own SVG images can't be had: each one draws as a blank image.</summary>
    public class SvgImage
    {
        public SvgImage(string uri) { Uri = uri; }
        public string Uri { get; }
        public Image Render(Size size) => new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
    }
}

namespace DevExpress.Data.Mask
{
    /// <summary>
    /// This stub is empty, unlike the DevExpress class, which carries the numeric mask logic.
    /// </summary>
    public class NumericMaskManager { }
}
