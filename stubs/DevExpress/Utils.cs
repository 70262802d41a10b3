// Stand-in for DevExpress controls: the appearance, format and image types that MDTC's designer code
// sets, built on Windows Forms and System.Drawing. Only the members that MDTC calls are here.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum DefaultBoolean { True, False, Default }

    /// <summary>How a value is turned into text: a composite format such as "{0:F2}".</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            return string.IsNullOrEmpty(FormatString) ? $"{value}" : string.Format(FormatString, value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>The look of a cell or header: alignment and a bold or italic font.</summary>
    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public FontStyle FontStyleDelta { get; set; }

        internal void DrawString(Graphics g, string text, Font font, Rectangle bounds)
        {
            var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            HorzAlignment align = Options.UseTextOptions ? TextOptions.HAlignment : HorzAlignment.Default;
            format.Alignment = align == HorzAlignment.Center ? StringAlignment.Center : align == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            using (var drawFont = new Font(font, font.Style | FontStyleDelta))
            {
                Rectangle inner = Rectangle.Inflate(bounds, -4, 0);
                g.DrawString(text, drawFont, SystemBrushes.WindowText, inner, format);
            }
        }
    }

    /// <summary>An SVG image by name and address; the art itself is a blank placeholder.</summary>
    public class SvgImage
    {
        public SvgImage(string name, string uri)
        {
            Name = name;
            Uri = uri;
        }

        public string Name { get; }
        public string Uri { get; }
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<SvgImage> images = new List<SvgImage>();

        public SvgImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public SvgImage this[int index] => images[index];

        public void Add(string name, string uri)
        {
            images.Add(new SvgImage(name, uri));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
