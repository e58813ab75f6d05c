using System.Drawing;
using System.Windows.Forms;

namespace VELRIVEX.Control
{
    /// <summary>
    /// Barra de título de FormEditBase: muestra Caption con su Font, a la izquierda y centrado en
    /// alto, dentro del Padding.
    /// </summary>
    public class PanelTitulo : Panel
    {
        private string caption = string.Empty;

        public PanelTitulo()
        {
            ForeColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? string.Empty;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            TextRenderer.DrawText(e.Graphics, caption, Font, area, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
