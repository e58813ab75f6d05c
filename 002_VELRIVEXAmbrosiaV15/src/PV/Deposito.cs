using System;
using System.Windows.Forms;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.V1._5.PV
{
    /// <summary>
    /// Monto que el cajero declara al cerrar el turno. Quien la abre lee txt_result cuando vuelve
    /// con OK.
    /// </summary>
    public class Deposito : VELRIVEX.Control.FormEditBase
    {
        private System.ComponentModel.IContainer components = null;
        private VELRIVEX.Controles.LblMaestro lbl_monto;
        public DevExpress.XtraEditors.TextEdit txt_result;
        private DevExpress.XtraEditors.SimpleButton btn_guardar;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;

        public Deposito()
        {
            InitializeComponent();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            decimal monto;
            if (decimal.TryParse(txt_result.Text, out monto) && monto >= 0)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                SysDialogs_OP.ShowWarningMessage("Ingrese un monto válido");
            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_monto = new VELRIVEX.Controles.LblMaestro();
            this.txt_result = new DevExpress.XtraEditors.TextEdit();
            this.btn_guardar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.pnlTitle.Caption = "Monto declarado";
            // 
            // lbl_monto
            // 
            this.lbl_monto.AutoSize = true;
            this.lbl_monto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_monto.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_monto.Location = new System.Drawing.Point(24, 75);
            this.lbl_monto.Name = "lbl_monto";
            this.lbl_monto.Text = "Monto en caja :";
            // 
            // txt_result
            // 
            this.txt_result.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_result.Location = new System.Drawing.Point(140, 70);
            this.txt_result.Name = "txt_result";
            this.txt_result.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_result.Size = new System.Drawing.Size(180, 27);
            this.txt_result.TabIndex = 0;
            this.txt_result.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_guardar
            // 
            this.btn_guardar.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.btn_guardar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_guardar.Location = new System.Drawing.Point(40, 120);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new System.Drawing.Size(130, 41);
            this.btn_guardar.TabIndex = 1;
            this.btn_guardar.Text = "Aceptar";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 126, 0);
            this.btn_cancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar.Location = new System.Drawing.Point(190, 120);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(130, 41);
            this.btn_cancelar.TabIndex = 2;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // Deposito
            // 
            this.AcceptButton = this.btn_guardar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_monto);
            this.Controls.Add(this.txt_result);
            this.Controls.Add(this.btn_guardar);
            this.Controls.Add(this.btn_cancelar);
            this.Name = "Deposito";
            this.Text = "Deposito";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
