// Stand-in for DevExpress.XtraEditors.XtraForm, PanelControl and SeparatorControl: built on the
// WinForms Form, Panel (with a border) and a Control that draws a horizontal line.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect
    {
        Default,
        Shadow
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) =>
            {
                if (!Appearance.BackColor.IsEmpty)
                {
                    BackColor = Appearance.BackColor;
                }
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// FormBorderEffect is only stored and nothing here reads it, unlike DevExpress, where
        /// Shadow draws a shadow around the form.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = ClientSize.Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, ClientSize.Width, y);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
