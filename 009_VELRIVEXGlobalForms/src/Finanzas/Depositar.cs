/*
 * The caller sets `iTipoMovimiento`, `iTerminal`, `iTurno` and `FechaTurno` before showing the
 * form. Load uses them for the title and the date label. Guardar checks the amount and inserts the
 * movement with the trimmed description and the current user's `Id_Personal`, keeping the returned
 * ID in `iResultado`. Only a positive ID closes the form with OK. `ControlBox` is false, so the
 * two buttons are the way out.
 */
using System;
using System.Windows.Forms;
using VELRIVEX.ConfigManager;
using VELRIVEX.Utils;

namespace VELRIVEX.GlobalForms.Finanzas
{
    /// <summary>
    /// Depósito (iTipoMovimiento 1) o retiro (2) de dinero de la caja en la terminal y turno dados.
    /// Al grabar deja en iResultado el ID del movimiento; cancelar lo deja en 0.
    /// </summary>
    public class Depositar : VELRIVEX.Control.FormEditBase
    {
        private System.ComponentModel.IContainer components = null;
        private VELRIVEX.Controles.LblMaestro lbl_fecha;
        private VELRIVEX.Controles.LblMaestro lbl_monto;
        private VELRIVEX.Controles.LblMaestro lbl_descripcion;
        private DevExpress.XtraEditors.TextEdit txt_monto;
        private DevExpress.XtraEditors.TextEdit txt_descripcion;
        private DevExpress.XtraEditors.SimpleButton btn_guardar;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;

        public Depositar()
        {
            InitializeComponent();
        }

        public int iTipoMovimiento { get; set; }
        public int iTerminal { get; set; }
        public int iTurno { get; set; }
        public DateTime FechaTurno { get; set; }
        public int iResultado { get; set; }

        private void Depositar_Load(object sender, EventArgs e)
        {
            // Any value other than 1 is titled as a withdrawal.
            pnlTitle.Caption = iTipoMovimiento == 1 ? "Depósito" : "Retiro";
            // The date is shown as two-digit day, two-digit month and four-digit year separated by
            // slashes.
            lbl_fecha.Text = string.Format("Fecha de turno : {0}", FechaTurno.ToString("dd/MM/yyyy"));
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            decimal monto;
            // Parsing follows the current culture. Empty text, non-numbers, zero and negative
            // amounts are all rejected before anything is saved.
            if (!decimal.TryParse(txt_monto.Text, out monto) || monto <= 0)
            {
                SysDialogs_OP.ShowWarningMessage("Ingrese un monto válido");
                return;
            }
            iResultado = Business.Movimientos_Caja.Insertar(iTipoMovimiento, iTerminal, iTurno, FechaTurno, txt_descripcion.Text.Trim(), monto,
                SysInfos.SysUserInfo.Id_Personal);
            // A zero or negative ID counts as failure, so the window stays open and the user can
            // retry.
            if (iResultado > 0)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                SysDialogs_OP.ShowErrorMessage("No se pudo registrar el movimiento");
            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way leaves it with a Cancel result, and `iResultado` is
            // not touched.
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
            this.lbl_fecha = new VELRIVEX.Controles.LblMaestro();
            this.lbl_monto = new VELRIVEX.Controles.LblMaestro();
            this.lbl_descripcion = new VELRIVEX.Controles.LblMaestro();
            this.txt_monto = new DevExpress.XtraEditors.TextEdit();
            this.txt_descripcion = new DevExpress.XtraEditors.TextEdit();
            this.btn_guardar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.pnlTitle.Caption = "Depósito";
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.AutoSize = true;
            this.lbl_fecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_fecha.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_fecha.Location = new System.Drawing.Point(24, 62);
            this.lbl_fecha.Name = "lbl_fecha";
            // 
            // lbl_monto
            // 
            this.lbl_monto.AutoSize = true;
            this.lbl_monto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_monto.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_monto.Location = new System.Drawing.Point(24, 95);
            this.lbl_monto.Name = "lbl_monto";
            this.lbl_monto.Text = "Monto :";
            // 
            // txt_monto
            // 
            this.txt_monto.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_monto.Location = new System.Drawing.Point(130, 90);
            this.txt_monto.Name = "txt_monto";
            this.txt_monto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_monto.Size = new System.Drawing.Size(160, 27);
            this.txt_monto.TabIndex = 0;
            this.txt_monto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.AutoSize = true;
            this.lbl_descripcion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_descripcion.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_descripcion.Location = new System.Drawing.Point(24, 133);
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Text = "Descripción :";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.Location = new System.Drawing.Point(130, 130);
            this.txt_descripcion.MaxLength = 200;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(300, 21);
            this.txt_descripcion.TabIndex = 1;
            // 
            // btn_guardar
            // 
            this.btn_guardar.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.btn_guardar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_guardar.Location = new System.Drawing.Point(90, 175);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new System.Drawing.Size(130, 41);
            this.btn_guardar.TabIndex = 2;
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 126, 0);
            this.btn_cancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar.Location = new System.Drawing.Point(240, 175);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(130, 41);
            this.btn_cancelar.TabIndex = 3;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // Depositar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(460, 236);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_fecha);
            this.Controls.Add(this.lbl_monto);
            this.Controls.Add(this.txt_monto);
            this.Controls.Add(this.lbl_descripcion);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.btn_guardar);
            this.Controls.Add(this.btn_cancelar);
            this.Name = "Depositar";
            this.Text = "Depositar";
            this.Load += new System.EventHandler(this.Depositar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
