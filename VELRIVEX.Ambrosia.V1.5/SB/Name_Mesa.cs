using System;
using System.Windows.Forms;
using VELRIVEX.Ambrosia.V1._5.UC;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public partial class Name_Mesa : VELRIVEX.Control.FormEditBase
    {
        public Name_Mesa()
        {
            InitializeComponent();
        }

        private void Name_Mesa_Load(object sender, EventArgs e)
        {

        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Names of only spaces are refused. A saved name closes with OK, so callers read
        /// txt_name_mesa only then.
        /// </summary>
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            if (txt_name_mesa.Text.Trim().Length > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                SysDialogs_OP.ShowWarningMessage("Debe asignar un nombre de mesa");
            }
        }
    }
}
