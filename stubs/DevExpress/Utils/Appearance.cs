// Stand-in for the DevExpress.Utils appearance settings and enums: plain values that the
// WinForms-based stand-in controls copy onto their own BackColor, ForeColor, Font and alignment.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public enum HorzAlignment
    {
        Default,
        Center
    }

    public enum FormatType
    {
        None,
        Numeric
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private HorzAlignment hAlignment;
        internal event EventHandler Changed;

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>
    /// Each value that is set is applied by the control that owns it (Changed tells it).
    /// </summary>
    public class AppearanceObject
    {
        private Color backColor;
        private Color backColor2;
        private Color borderColor;
        private Color foreColor;
        private Font font;
        private int fontSizeDelta;

        public AppearanceObject()
        {
            TextOptions.Changed += (s, e) => OnChanged();
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public int FontSizeDelta { get { return fontSizeDelta; } set { fontSizeDelta = value; OnChanged(); } }

        /// <summary>
        /// The font to show: Font when set, else the given one, grown by FontSizeDelta.
        /// </summary>
        internal Font FuenteFinal(Font fuenteBase)
        {
            Font f = font ?? fuenteBase;
            if (fontSizeDelta == 0 || f == null)
            {
                return font;
            }
            return new Font(f.FontFamily, f.Size + fontSizeDelta, f.Style, f.Unit, f.GdiCharSet);
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
