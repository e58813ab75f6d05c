/*
 * Shows the documents that Business.Facturacion.Consultar_Documentos_Terminal returns for the
 * current terminal and the shift date, and lets the user annul the selected one. Each grid row
 * keeps its Facturacion entity in Tag. The Anular button reads that entity, rejects documents
 * already in state 51, asks for confirmation and calls Business.Facturacion.Anular. Load and every
 * successful annulment both go through Listar.
 */
using System;
using System.Windows.Forms;
using VELRIVEX.Language;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.V1._5.PV
{
    /// <summary>
    /// Documentos emitidos en la terminal en la fecha del turno; el elegido se anula (estado 51).
    /// </summary>
    public class Anular_Documento : VELRIVEX.Control.FormEditBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgv_documentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_estado;
        private DevExpress.XtraEditors.SimpleButton btn_anular;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;

        public Anular_Documento()
        {
            InitializeComponent();
        }

        private void Anular_Documento_Load(object sender, EventArgs e)
        {
            Listar();
        }

        private void Listar()
        {
            // Clearing first means a reload after an annulment replaces the rows instead of
            // appending duplicates.
            dgv_documentos.Rows.Clear();
            foreach (Entities.Ventas.Facturacion f in Business.Facturacion.Consultar_Documentos_Terminal(Program.Terminales.ID, 0, Program.Turno_Dia.Tud_Fecha))
            {
                // Rows.Add returns the new row's index, so the entity can be attached to that
                // exact row. The four values fill the four columns in order, with the total
                // formatted N2 (1234.5 shows as 1,234.50 under an en-US culture).
                int i = dgv_documentos.Rows.Add(f.Vent_Serie + "-" + f.Vent_Correlativo, f.Vent_Descripcion, f.Vent_Total.ToString("N2"), f.Vent_Periodo);
                // The click handler reads the entity from Tag, not the formatted cell text.
                dgv_documentos.Rows[i].Tag = f;
            }
        }

        private void btn_anular_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (dgv_documentos.CurrentRow == null)
            {
                SysDialogs_OP.ShowWarningMessage("Seleccione un documento");
                return;
            }
            Entities.Ventas.Facturacion f = (Entities.Ventas.Facturacion)dgv_documentos.CurrentRow.Tag;
            if (f.Id_Estado == 51)
            {
                SysDialogs_OP.ShowWarningMessage("El documento ya está anulado");
                return;
            }
            if (SysDialogs_OP.ShowQueseMessage(string.Format("¿Desea anular el documento {0}-{1}?", f.Vent_Serie, f.Vent_Correlativo)))
            {
                // Only a result greater than zero counts as success. The list is then reloaded,
                // and zero or less shows the generic error.
                if (Business.Facturacion.Anular(f.ID) > 0)
                {
                    Listar();
                }
                else
                {
                    SysDialogs_OP.ShowErrorMessage(Resource.MSG_Ocurrio_Error);
                }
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
            this.dgv_documentos = new System.Windows.Forms.DataGridView();
            this.col_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_anular = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_documentos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.pnlTitle.Caption = "Anular documento";
            // 
            // dgv_documentos
            // 
            this.dgv_documentos.AllowUserToAddRows = false;
            this.dgv_documentos.AllowUserToDeleteRows = false;
            this.dgv_documentos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_documentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_documento,
            this.col_cliente,
            this.col_total,
            this.col_estado});
            this.dgv_documentos.Location = new System.Drawing.Point(14, 58);
            this.dgv_documentos.MultiSelect = false;
            this.dgv_documentos.Name = "dgv_documentos";
            this.dgv_documentos.ReadOnly = true;
            this.dgv_documentos.RowHeadersVisible = false;
            this.dgv_documentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_documentos.Size = new System.Drawing.Size(572, 300);
            this.dgv_documentos.TabIndex = 0;
            // 
            // col_documento
            // 
            this.col_documento.HeaderText = "Documento";
            this.col_documento.Name = "col_documento";
            this.col_documento.Width = 130;
            // 
            // col_cliente
            // 
            this.col_cliente.HeaderText = "Cliente";
            this.col_cliente.Name = "col_cliente";
            this.col_cliente.Width = 240;
            // 
            // col_total
            // 
            this.col_total.HeaderText = "Total";
            this.col_total.Name = "col_total";
            this.col_total.Width = 90;
            // 
            // col_estado
            // 
            this.col_estado.HeaderText = "Estado";
            this.col_estado.Name = "col_estado";
            this.col_estado.Width = 90;
            // 
            // btn_anular
            // 
            this.btn_anular.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.btn_anular.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_anular.Location = new System.Drawing.Point(160, 372);
            this.btn_anular.Name = "btn_anular";
            this.btn_anular.Size = new System.Drawing.Size(130, 41);
            this.btn_anular.TabIndex = 1;
            this.btn_anular.Text = "Anular";
            this.btn_anular.Click += new System.EventHandler(this.btn_anular_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 126, 0);
            this.btn_cancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar.Location = new System.Drawing.Point(310, 372);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(130, 41);
            this.btn_cancelar.TabIndex = 2;
            this.btn_cancelar.Text = "Volver";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // Anular_Documento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(600, 428);
            this.ControlBox = false;
            this.Controls.Add(this.dgv_documentos);
            this.Controls.Add(this.btn_anular);
            this.Controls.Add(this.btn_cancelar);
            this.Name = "Anular_Documento";
            this.Text = "Anular_Documento";
            this.Load += new System.EventHandler(this.Anular_Documento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_documentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
