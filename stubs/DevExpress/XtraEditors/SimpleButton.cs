// Stand-in for DevExpress.XtraEditors.SimpleButton: built on the WinForms Button. The Appearance
// colours and font, the hovered/pressed/disabled colours and ImageOptions.Image are applied to
// the Button (flat style once a colour is given).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText
    {
        None,
        LeftCenter,
        TopCenter
    }

    public class SimpleButtonImageOptions
    {
        private Image image;
        private ImageAlignToText imageToTextAlignment;
        internal event EventHandler Changed;

        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }

        public ImageAlignToText ImageToTextAlignment
        {
            get { return imageToTextAlignment; }
            set { imageToTextAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class SimpleButton : Button
    {
        private bool allowFocus = true;
        private Color foreColorFuera = Color.Empty;

        public SimpleButton()
        {
            Appearance.Changed += (s, e) => AplicarApariencia();
            AppearanceDisabled.Changed += (s, e) => AplicarApariencia();
            AppearanceHovered.Changed += (s, e) => AplicarApariencia();
            AppearancePressed.Changed += (s, e) => AplicarApariencia();
            ImageOptions.Changed += (s, e) => AplicarImagen();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        /// <summary>
        /// ButtonStyle is only stored and never read, unlike DevExpress, where it changes how the
        /// button's border is painted when no skin is used.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }

        public bool AllowFocus
        {
            get { return allowFocus; }
            set
            {
                allowFocus = value;
                SetStyle(ControlStyles.Selectable, value);
                TabStop = value;
            }
        }

        protected override bool ShowFocusCues
        {
            get { return ShowFocusRectangle != DefaultBoolean.False && base.ShowFocusCues; }
        }

        private void AplicarApariencia()
        {
            AppearanceObject a = Appearance;
            AppearanceObject d = Enabled ? null : AppearanceDisabled;
            Color fondo = d != null && !d.BackColor.IsEmpty ? d.BackColor : a.BackColor;
            Color borde = d != null && !d.BorderColor.IsEmpty ? d.BorderColor : a.BorderColor;
            Color letra = d != null && !d.ForeColor.IsEmpty ? d.ForeColor : a.ForeColor;
            Font fuente = (d != null ? d.FuenteFinal(Control.DefaultFont) : null) ?? a.FuenteFinal(Control.DefaultFont);

            if (!fondo.IsEmpty || !borde.IsEmpty)
            {
                FlatStyle = FlatStyle.Flat;
                UseVisualStyleBackColor = false;
            }
            if (!fondo.IsEmpty)
            {
                BackColor = fondo;
            }
            if (!borde.IsEmpty)
            {
                FlatAppearance.BorderSize = borde.A == 0 ? 0 : 1;
                if (borde.A != 0)
                {
                    FlatAppearance.BorderColor = borde;
                }
            }
            if (!letra.IsEmpty)
            {
                ForeColor = letra;
            }
            if (fuente != null)
            {
                Font = fuente;
            }
            // The hovered and pressed back colours go through FlatAppearance, which WinForms uses
            // only with FlatStyle.Flat. So they show only after Appearance or AppearanceDisabled
            // gives a back or border colour, and AppearancePressed's fore colour and font are
            // ignored. DevExpress applies these appearances in any style.
            Color hover = AppearanceHovered.BackColor;
            FlatAppearance.MouseOverBackColor = hover.A != 0 ? hover : Color.Empty;
            Color pulsado = AppearancePressed.BackColor;
            FlatAppearance.MouseDownBackColor = pulsado.A != 0 ? pulsado : Color.Empty;
        }

        private void AplicarImagen()
        {
            Image = ImageOptions.Image;
            TextImageRelation = ImageOptions.ImageToTextAlignment == ImageAlignToText.TopCenter
                ? TextImageRelation.ImageAboveText
                : TextImageRelation.ImageBeforeText;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            AplicarApariencia();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (!AppearanceHovered.ForeColor.IsEmpty)
            {
                foreColorFuera = ForeColor;
                ForeColor = AppearanceHovered.ForeColor;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!foreColorFuera.IsEmpty)
            {
                ForeColor = foreColorFuera;
                foreColorFuera = Color.Empty;
            }
        }
    }
}
