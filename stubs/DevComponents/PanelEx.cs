// Stand-in for DevComponents.DotNetBar.PanelEx: built on the WinForms Panel. It paints its Style
// (gradient background, single-line border) and its Text with the style's colour, alignment,
// trimming and margins, as the screens use it for labels and captions.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        Office2007
    }

    public enum eBorderType
    {
        None,
        SingleLine
    }

    public enum eCornerType
    {
        Square,
        Rounded
    }

    public enum eColorSchemePart
    {
        None,
        PanelText,
        BarItemPressedText
    }

    public class PanelExColor
    {
        private readonly Action cambio;
        private Color color;
        private eColorSchemePart colorSchemePart;

        internal PanelExColor(Action cambio)
        {
            this.cambio = cambio;
        }

        public Color Color { get { return color; } set { color = value; cambio(); } }

        public eColorSchemePart ColorSchemePart
        {
            get { return colorSchemePart; }
            set { colorSchemePart = value; cambio(); }
        }
    }

    public class PanelExStyle
    {
        private readonly Action cambio;
        private StringAlignment alignment = StringAlignment.Near;
        private eBorderType border;
        private int gradientAngle;
        private StringTrimming textTrimming = StringTrimming.None;
        private int cornerDiameter;
        private eCornerType cornerType;
        private int marginBottom;
        private int marginLeft;
        private int marginRight;

        internal PanelExStyle(Action cambio)
        {
            this.cambio = cambio;
            BackColor1 = new PanelExColor(cambio);
            BackColor2 = new PanelExColor(cambio);
            BorderColor = new PanelExColor(cambio);
            ForeColor = new PanelExColor(cambio);
        }

        public PanelExColor BackColor1 { get; }
        public PanelExColor BackColor2 { get; }
        public PanelExColor BorderColor { get; }
        public PanelExColor ForeColor { get; }

        public StringAlignment Alignment { get { return alignment; } set { alignment = value; cambio(); } }
        public eBorderType Border { get { return border; } set { border = value; cambio(); } }
        public int GradientAngle { get { return gradientAngle; } set { gradientAngle = value; cambio(); } }
        public StringTrimming TextTrimming { get { return textTrimming; } set { textTrimming = value; cambio(); } }
        public int CornerDiameter { get { return cornerDiameter; } set { cornerDiameter = value; cambio(); } }
        /// <summary>
        /// CornerType and CornerDiameter are stored but never used when painting, so the border is
        /// always square in this stub, whereas DotNetBar rounds the panel's corners when CornerType
        /// is Rounded.
        /// </summary>
        public eCornerType CornerType { get { return cornerType; } set { cornerType = value; cambio(); } }
        public int MarginBottom { get { return marginBottom; } set { marginBottom = value; cambio(); } }
        public int MarginLeft { get { return marginLeft; } set { marginLeft = value; cambio(); } }
        public int MarginRight { get { return marginRight; } set { marginRight = value; cambio(); } }
    }

    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint, true);
            Style = new PanelExStyle(Invalidate);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public PanelExStyle Style { get; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color c1 = Style.BackColor1.Color;
            Color c2 = Style.BackColor2.Color.IsEmpty ? c1 : Style.BackColor2.Color;
            Rectangle r = ClientRectangle;
            if (c1.IsEmpty || r.Width <= 0 || r.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            if (c1.A < 255 || c2.A < 255)
            {
                base.OnPaintBackground(e);
            }
            using (LinearGradientBrush brocha = new LinearGradientBrush(r, c1, c2, Style.GradientAngle))
            {
                e.Graphics.FillRectangle(brocha, r);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            if (Style.Border == eBorderType.SingleLine && r.Width > 1 && r.Height > 1)
            {
                Color borde = Style.BorderColor.Color.IsEmpty ? SystemColors.ControlDark : Style.BorderColor.Color;
                using (Pen lapiz = new Pen(borde))
                {
                    e.Graphics.DrawRectangle(lapiz, 0, 0, r.Width - 1, r.Height - 1);
                }
            }
            if (string.IsNullOrEmpty(Text))
            {
                return;
            }
            Rectangle zona = new Rectangle(r.X + Style.MarginLeft, r.Y, r.Width - Style.MarginLeft - Style.MarginRight,
                r.Height - Style.MarginBottom);
            Color letra = Style.ForeColor.Color.IsEmpty ? SystemColors.ControlText : Style.ForeColor.Color;
            using (StringFormat formato = new StringFormat())
            using (SolidBrush brocha = new SolidBrush(letra))
            {
                formato.Alignment = Style.Alignment;
                formato.LineAlignment = StringAlignment.Center;
                formato.Trimming = Style.TextTrimming;
                e.Graphics.DrawString(Text, Font, brocha, zona, formato);
            }
        }
    }
}
