/*
 * Asks for today's buying and selling exchange rates and stores them through
 * Business.TipoCambio.Insertar under today's date in Globales.FormatDate. The form closes with OK
 * only after a save, and with Cancel from the cancel button or Escape.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using System.Drawing;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Utils;

namespace VELRIVEX.GlobalForms
{
    /// <summary>
    /// Tipo de cambio del día: compra y venta de hoy; Guardar lo graba y devuelve OK.
    /// </summary>
    public class TipoCambio_II : FormEditBase
    {
        private Label lbl_fecha;
        private Label lbl_compra;
        private Label lbl_venta;
        private TextEdit txt_compra;
        private TextEdit txt_venta;
        private SimpleButton btn_guardar;
        private SimpleButton btn_cancelar;

        public TipoCambio_II()
        {
            InitializeComponent();
            // The label date is taken at construction, but the save reads DateTime.Now again; a
            // form left open past midnight saves under the new date.
            lbl_fecha.Text = "Fecha: " + DateTime.Now.ToString(Globales.FormatDate);
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            decimal compra = Globales.ToNullDecimal(txt_compra.Text);
            decimal venta = Globales.ToNullDecimal(txt_venta.Text);
            // Both rates must be above zero; otherwise a warning is shown, nothing is saved and
            // the form stays open.
            if (compra <= 0 || venta <= 0)
            {
                SysDialogs.ShowWarningMessage("Ingrese el tipo de cambio de compra y de venta");
                return;
            }
            // DialogResult is set only after Insertar returns, so an exception there leaves the
            // form open.
            Business.TipoCambio.Insertar(DateTime.Now.ToString(Globales.FormatDate), compra, venta);
            DialogResult = DialogResult.OK;
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            lbl_fecha = new Label();
            lbl_compra = new Label();
            lbl_venta = new Label();
            txt_compra = new TextEdit();
            txt_venta = new TextEdit();
            btn_guardar = new SimpleButton();
            btn_cancelar = new SimpleButton();
            SuspendLayout();
            pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            pnlTitle.Caption = "Tipo de cambio del día";
            lbl_fecha.Location = new Point(20, 60);
            lbl_fecha.Size = new Size(250, 20);
            lbl_compra.Location = new Point(20, 95);
            lbl_compra.Size = new Size(80, 20);
            lbl_compra.Text = "Compra";
            txt_compra.Location = new Point(105, 92);
            txt_compra.Name = "txt_compra";
            txt_compra.Size = new Size(120, 20);
            txt_compra.Properties.Mask.MaskType = MaskType.Numeric;
            txt_compra.TabIndex = 0;
            lbl_venta.Location = new Point(20, 130);
            lbl_venta.Size = new Size(80, 20);
            lbl_venta.Text = "Venta";
            txt_venta.Location = new Point(105, 127);
            txt_venta.Name = "txt_venta";
            txt_venta.Size = new Size(120, 20);
            txt_venta.Properties.Mask.MaskType = MaskType.Numeric;
            txt_venta.TabIndex = 1;
            btn_guardar.Location = new Point(20, 170);
            btn_guardar.Name = "btn_guardar";
            btn_guardar.Size = new Size(100, 35);
            btn_guardar.TabIndex = 2;
            btn_guardar.Text = "Guardar";
            btn_guardar.Click += btn_guardar_Click;
            btn_cancelar.Location = new Point(125, 170);
            btn_cancelar.Name = "btn_cancelar";
            btn_cancelar.Size = new Size(100, 35);
            btn_cancelar.TabIndex = 3;
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Click += btn_cancelar_Click;
            AcceptButton = btn_guardar;
            CancelButton = btn_cancelar;
            ClientSize = new Size(250, 220);
            ControlBox = false;
            Controls.Add(lbl_fecha);
            Controls.Add(lbl_compra);
            Controls.Add(txt_compra);
            Controls.Add(lbl_venta);
            Controls.Add(txt_venta);
            Controls.Add(btn_guardar);
            Controls.Add(btn_cancelar);
            Name = "TipoCambio_II";
            Text = "T.C";
            ResumeLayout(false);
        }
    }
}
