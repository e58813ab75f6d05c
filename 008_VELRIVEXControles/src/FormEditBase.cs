using System.Windows.Forms;
using VELRIVEX.Controles;

namespace VELRIVEX.Control
{
    public enum EEstado
    {
        Nuevo,
        Editar,
        Modificado
    }

    /// <summary>
    /// Base de las ventanas de edición: barra de título arriba, estado de la edición y la
    /// validación de los datos obligatorios.
    /// </summary>
    public class FormEditBase : Form
    {
        public PanelTitulo pnlTitle;
        private ErrorProvider errorObligatorio;

        public FormEditBase()
        {
            pnlTitle = new PanelTitulo();
            pnlTitle.Dock = DockStyle.Top;
            pnlTitle.Height = 47;
            Controls.Add(pnlTitle);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public EEstado Estado { get; set; }

        /// <summary>
        /// false cuando un TxtMaestro o CboMaestro marcado Obligatorio está vacío: cada uno queda
        /// señalado con un aviso y el primero recibe el foco.
        /// </summary>
        public bool mValidarObligatorio()
        {
            if (errorObligatorio == null)
            {
                errorObligatorio = new ErrorProvider(this);
            }
            System.Windows.Forms.Control vacio = null;
            Validar(Controls, ref vacio);
            if (vacio == null)
            {
                return true;
            }
            vacio.Focus();
            return false;
        }

        private void Validar(System.Windows.Forms.Control.ControlCollection controles, ref System.Windows.Forms.Control vacio)
        {
            foreach (System.Windows.Forms.Control control in controles)
            {
                TxtMaestro txt = control as TxtMaestro;
                CboMaestro cbo = control as CboMaestro;
                if ((txt != null && txt.Obligatorio) || (cbo != null && cbo.Obligatorio))
                {
                    bool falta = control.Text.Trim().Length == 0 && (cbo == null || cbo.SelectedIndex < 0);
                    errorObligatorio.SetError(control, falta ? "Dato obligatorio" : string.Empty);
                    if (falta && vacio == null)
                    {
                        vacio = control;
                    }
                }
                Validar(control.Controls, ref vacio);
            }
        }
    }
}
