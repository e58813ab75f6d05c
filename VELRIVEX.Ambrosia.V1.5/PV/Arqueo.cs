/*
 * Builds a cash count grid with one row per denomination, bills before coins. Each quantity is
 * pre-filled from what Business.Arqueo.Consultar returns for the terminal, sFecha and the open
 * shift. Editing a quantity recalculates every row total and the total label. Lineas turns rows
 * with a positive quantity into Arqueo_Caja lines, and Guardar receives them together with the
 * terminal, date, shift and iCajero. Callers must set sFecha and iCajero before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VELRIVEX.Entities.Finanzas;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.V1._5.PV
{
    /// <summary>
    /// Arqueo de caja: la cantidad de billetes y monedas contados en la terminal para la fecha
    /// (sFecha, "dd/MM/yyyy") y el turno abierto, contados por el cajero iCajero. Muestra lo ya
    /// contado y lo reemplaza al guardar.
    /// </summary>
    public class Arqueo : VELRIVEX.Control.FormEditBase
    {
        /// <summary>
        /// Array order sets the grid's row order, and membership in Billetes decides the BILLETE or
        /// MONEDA label. The two arrays give 11 rows.
        /// </summary>
        private static readonly decimal[] Billetes = { 200m, 100m, 50m, 20m, 10m };
        private static readonly decimal[] Monedas = { 5m, 2m, 1m, 0.50m, 0.20m, 0.10m };

        private System.ComponentModel.IContainer components = null;
        public VELRIVEX.Controles.LblMaestro lbl_terminal;
        private VELRIVEX.Controles.LblMaestro lbl_fecha;
        private VELRIVEX.Controles.LblMaestro lbl_total;
        private System.Windows.Forms.DataGridView dgv_arqueo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_denominacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_total;
        private DevExpress.XtraEditors.SimpleButton btn_guardar;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;

        public Arqueo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sent as-is to Consultar and Guardar, and shown in the date label.
        /// </summary>
        public string sFecha { get; set; }
        public int iCajero { get; set; }

        private void Arqueo_Load(object sender, EventArgs e)
        {
            lbl_fecha.Text = string.Format("Fecha : {0}", sFecha);
            List<Arqueo_Caja> contado = Business.Arqueo.Consultar(Program.Terminales.ID, sFecha, Program.Turno_Dia.Id_Turno);
            foreach (decimal d in Billetes.Concat(Monedas))
            {
                // Matching uses exact decimal equality. A denomination with no saved line starts
                // at 0, and if two saved lines share a denomination, the first one wins.
                Arqueo_Caja linea = contado.Find(p => p.Arq_Denominacion == d);
                // For example, 20m gives "BILLETE DE 20.00" and 0.50m gives "MONEDA DE 0.50", with
                // the decimal separator following the current culture.
                string descripcion = string.Format("{0} DE {1}", Billetes.Contains(d) ? "BILLETE" : "MONEDA", d.ToString("0.00"));
                dgv_arqueo.Rows.Add(descripcion, d, linea != null ? linea.Arq_Cantidad : 0);
            }
            // Totals are computed once here, so the pre-filled quantities are reflected as soon as
            // the form opens.
            Calcular_Totales();
        }

        private void dgv_arqueo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 (the header) and other columns are ignored. This also stops recursion,
            // because Calcular_Totales writes col_total, and that write raises this same event for
            // that column.
            if (e.RowIndex >= 0 && e.ColumnIndex == col_cantidad.Index)
            {
                Calcular_Totales();
            }
        }

        /// <summary>Líneas con cantidad mayor que cero, con su total (denominación por cantidad).</summary>
        private List<Arqueo_Caja> Lineas()
        {
            List<Arqueo_Caja> lineas = new List<Arqueo_Caja>();
            foreach (DataGridViewRow row in dgv_arqueo.Rows)
            {
                // Rows with a quantity of zero or less are left out of the result.
                int cantidad = Globales.ToNullInt32(row.Cells[col_cantidad.Index].Value);
                if (cantidad > 0)
                {
                    decimal denominacion = Globales.ToNullDecimal(row.Cells[col_denominacion.Index].Value);
                    // Arq_Total is the denomination times the quantity, so 0.20 × 15 gives 3.00.
                    lineas.Add(new Arqueo_Caja
                    {
                        Arq_Descripcion = Convert.ToString(row.Cells[col_descripcion.Index].Value),
                        Arq_Denominacion = denominacion,
                        Arq_Cantidad = cantidad,
                        Arq_Total = denominacion * cantidad
                    });
                }
            }
            return lineas;
        }

        private void Calcular_Totales()
        {
            foreach (DataGridViewRow row in dgv_arqueo.Rows)
            {
                // Every row total is rewritten, including rows with zero quantity, which show
                // 0.00.
                row.Cells[col_total.Index].Value = Globales.ToNullDecimal(row.Cells[col_denominacion.Index].Value) * Globales.ToNullInt32(row.Cells[col_cantidad.Index].Value);
            }
            // The label sums only lines with a positive quantity; for example, 2 × 100 and 3 ×
            // 0.50 give 201.50.
            lbl_total.Text = string.Format("Total : {0}", Lineas().Sum(p => p.Arq_Total).ToString("N2"));
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // Commits a quantity that is still being edited, so it is counted in Lineas.
            dgv_arqueo.EndEdit();
            List<Arqueo_Caja> lineas = Lineas();
            // At least one denomination needs a positive quantity before anything is saved.
            if (lineas.Count == 0)
            {
                SysDialogs_OP.ShowWarningMessage("Ingrese la cantidad contada");
                return;
            }
            // Zero-quantity denominations are not sent to Guardar.
            Business.Arqueo.Guardar(Program.Terminales.ID, sFecha, Program.Turno_Dia.Id_Turno, iCajero, lineas);
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving; a ShowDialog caller gets Cancel.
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
            this.lbl_terminal = new VELRIVEX.Controles.LblMaestro();
            this.lbl_fecha = new VELRIVEX.Controles.LblMaestro();
            this.lbl_total = new VELRIVEX.Controles.LblMaestro();
            this.dgv_arqueo = new System.Windows.Forms.DataGridView();
            this.col_descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_denominacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_guardar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_arqueo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.pnlTitle.Caption = "Arqueo de caja";
            // 
            // lbl_terminal
            // 
            this.lbl_terminal.AutoSize = true;
            this.lbl_terminal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_terminal.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_terminal.Location = new System.Drawing.Point(14, 58);
            this.lbl_terminal.Name = "lbl_terminal";
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.AutoSize = true;
            this.lbl_fecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_fecha.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_fecha.Location = new System.Drawing.Point(250, 58);
            this.lbl_fecha.Name = "lbl_fecha";
            // 
            // dgv_arqueo
            // 
            this.dgv_arqueo.AllowUserToAddRows = false;
            this.dgv_arqueo.AllowUserToDeleteRows = false;
            this.dgv_arqueo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_arqueo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_descripcion,
            this.col_denominacion,
            this.col_cantidad,
            this.col_total});
            this.dgv_arqueo.Location = new System.Drawing.Point(14, 80);
            this.dgv_arqueo.Name = "dgv_arqueo";
            this.dgv_arqueo.RowHeadersVisible = false;
            this.dgv_arqueo.Size = new System.Drawing.Size(432, 300);
            this.dgv_arqueo.TabIndex = 0;
            this.dgv_arqueo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_arqueo_CellValueChanged);
            // 
            // col_descripcion
            // 
            this.col_descripcion.HeaderText = "Descripción";
            this.col_descripcion.Name = "col_descripcion";
            this.col_descripcion.ReadOnly = true;
            this.col_descripcion.Width = 160;
            // 
            // col_denominacion
            // 
            this.col_denominacion.DefaultCellStyle.Format = "N2";
            this.col_denominacion.HeaderText = "Denominación";
            this.col_denominacion.Name = "col_denominacion";
            this.col_denominacion.ReadOnly = true;
            this.col_denominacion.Width = 90;
            // 
            // col_cantidad
            // 
            this.col_cantidad.HeaderText = "Cantidad";
            this.col_cantidad.Name = "col_cantidad";
            this.col_cantidad.Width = 80;
            // 
            // col_total
            // 
            this.col_total.DefaultCellStyle.Format = "N2";
            this.col_total.HeaderText = "Total";
            this.col_total.Name = "col_total";
            this.col_total.ReadOnly = true;
            this.col_total.Width = 80;
            // 
            // lbl_total
            // 
            this.lbl_total.AutoSize = true;
            this.lbl_total.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_total.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_total.Location = new System.Drawing.Point(300, 388);
            this.lbl_total.Name = "lbl_total";
            // 
            // btn_guardar
            // 
            this.btn_guardar.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.btn_guardar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_guardar.Location = new System.Drawing.Point(90, 420);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new System.Drawing.Size(130, 41);
            this.btn_guardar.TabIndex = 1;
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 126, 0);
            this.btn_cancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar.Location = new System.Drawing.Point(240, 420);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(130, 41);
            this.btn_cancelar.TabIndex = 2;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // Arqueo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(460, 476);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_terminal);
            this.Controls.Add(this.lbl_fecha);
            this.Controls.Add(this.dgv_arqueo);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.btn_guardar);
            this.Controls.Add(this.btn_cancelar);
            this.Name = "Arqueo";
            this.Text = "Arqueo";
            this.Load += new System.EventHandler(this.Arqueo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_arqueo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
