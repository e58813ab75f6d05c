using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Utils;
using VELRIVEX.Utils.Orden_Pedido;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>
    /// Ingreso de un número (precio, cantidad o descuento) en txt_result; Guardar lo acepta si es
    /// un número y devuelve OK.
    /// </summary>
    public class Digitar_Utilidad : FormEditBase
    {
        public Enum_Utilidades utilidad;
        public TextEdit txt_result;
        private SimpleButton btn_guardar;
        private SimpleButton btn_cancelar;

        public Digitar_Utilidad()
        {
            InitializeComponent();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            decimal valor;
            if (!decimal.TryParse(txt_result.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out valor))
            {
                SysDialogs.ShowWarningMessage("Ingrese un número");
                txt_result.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            txt_result = new TextEdit();
            btn_guardar = new SimpleButton();
            btn_cancelar = new SimpleButton();
            SuspendLayout();
            pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            pnlTitle.Caption = "Digite el valor";
            txt_result.Font = new Font("Microsoft Sans Serif", 14F);
            txt_result.Location = new Point(12, 62);
            txt_result.Name = "txt_result";
            txt_result.Size = new Size(256, 29);
            txt_result.Properties.Mask.MaskType = MaskType.Numeric;
            txt_result.TabIndex = 0;
            btn_guardar.Location = new Point(12, 105);
            btn_guardar.Name = "btn_guardar";
            btn_guardar.Size = new Size(125, 40);
            btn_guardar.TabIndex = 1;
            btn_guardar.Text = "Guardar";
            btn_guardar.Click += btn_guardar_Click;
            btn_cancelar.Location = new Point(143, 105);
            btn_cancelar.Name = "btn_cancelar";
            btn_cancelar.Size = new Size(125, 40);
            btn_cancelar.TabIndex = 2;
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Click += btn_cancelar_Click;
            AcceptButton = btn_guardar;
            CancelButton = btn_cancelar;
            ClientSize = new Size(280, 158);
            ControlBox = false;
            Controls.Add(txt_result);
            Controls.Add(btn_guardar);
            Controls.Add(btn_cancelar);
            Name = "Digitar_Utilidad";
            Text = "Digitar";
            ResumeLayout(false);
        }
    }
}
