/*
 * Guardar trims the text and accepts it if it is empty or matches either the email or the phone
 * pattern; otherwise it warns and keeps the window open. The caller reads the public `txt_result`
 * after OK. Enter triggers Guardar and Escape triggers Cancelar.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Utils;

namespace VELRIVEX.GlobalForms.General
{
    /// <summary>
    /// Un correo electrónico o un teléfono del cliente en txt_result; Guardar lo acepta (vacío,
    /// un correo o un número) y devuelve OK.
    /// </summary>
    public class EmailTelefono : FormEditBase
    {
        public TextEdit txt_result;
        private SimpleButton btn_guardar;
        private SimpleButton btn_cancelar;

        public EmailTelefono()
        {
            InitializeComponent();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            string valor = txt_result.Text.Trim();
            if (valor.Length > 0 && !Regex.IsMatch(valor, @"^[^@\s]+@[^@\s]+\.[^@\s]+$") && !Regex.IsMatch(valor, @"^\+?[0-9][0-9 \-]{5,}$"))
            {
                SysDialogs.ShowWarningMessage("Ingrese un correo electrónico o un número de teléfono");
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
            pnlTitle.Caption = "CORREO/TELÉFONO";
            txt_result.Location = new Point(12, 65);
            txt_result.Name = "txt_result";
            txt_result.Size = new Size(376, 20);
            txt_result.TabIndex = 0;
            btn_guardar.Location = new Point(172, 100);
            btn_guardar.Name = "btn_guardar";
            btn_guardar.Size = new Size(105, 35);
            btn_guardar.TabIndex = 1;
            btn_guardar.Text = "Guardar";
            btn_guardar.Click += btn_guardar_Click;
            btn_cancelar.Location = new Point(283, 100);
            btn_cancelar.Name = "btn_cancelar";
            btn_cancelar.Size = new Size(105, 35);
            btn_cancelar.TabIndex = 2;
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Click += btn_cancelar_Click;
            AcceptButton = btn_guardar;
            CancelButton = btn_cancelar;
            ClientSize = new Size(400, 148);
            ControlBox = false;
            Controls.Add(txt_result);
            Controls.Add(btn_guardar);
            Controls.Add(btn_cancelar);
            Name = "EmailTelefono";
            Text = "Correo / Teléfono";
            ResumeLayout(false);
        }
    }
}
