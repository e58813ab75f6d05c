/*
 * Shows a confirmation dialog once a sale is finished. The caller sets oFacturacion, and
 * optionally lstPagos, before showing the form. On Load it shows the document number as
 * serie-correlativo. It also shows the money handed over and returned, counting cash payments
 * only. Pressing Aceptar closes it.
 */
using VELRIVEX.Controles;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Mask;
using VELRIVEX.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VELRIVEX.Language;

namespace VELRIVEX.Ambrosia.V1._5
{
    public class SuccessVenta : XtraForm
    {
        /// <summary>
        /// Must be set before the form loads, because the Load handler reads Vent_Serie and
        /// Vent_Correlativo without checking for null.
        /// </summary>
        public VELRIVEX.Entities.Ventas.Facturacion oFacturacion;
        public List<Detalle_Facturacion> lstDetalle;
        public List<Forma_Pago> lstPagos;

        private System.ComponentModel.IContainer components;
        private GrpMaestro grpMaestro1;
        private SimpleButton btn_aceptar;
        private LblMaestro lbl_nro_factura;
        private LblMaestro lblMaestro1;
        private LblMaestro lbl_vuelto;
        private LblMaestro lbl_dinero_entregado;
        private LblMaestro lblMaestro5;
        private LblMaestro lblMaestro4;

        public SuccessVenta()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource texts replace the designer defaults.
            Change_Languaje();
            AppearancePV.ChangeSkin(this);
        }

        private void Change_Languaje()
        {
            lblMaestro1.Text = Resource.lbl_Documento_Nro;
            btn_aceptar.Text = Resource.Aceptar;
        }

        private void NroDocumento_Load(object sender, EventArgs e)
        {
            // For example, serie "F001" and correlativo 45 give "F001-45".
            lbl_nro_factura.Text = String.Format("{0}-{1}", oFacturacion.Vent_Serie, oFacturacion.Vent_Correlativo);
            // When there is no payment list, the designer sample amounts stay on screen.
            if (lstPagos != null)
            {
                // Only payments whose Id_Condicion matches the Efectivo hash code count, so cash
                // payments of 100 and 50 give 150.00.
                decimal total_entregado = lstPagos.Where(p => p.Id_Condicion == General.Tipo_Pago.Efectivo.GetHashCode()).Sum(p => p.FP_Monto);
                decimal total_vuelto = lstPagos.Where(p => p.Id_Condicion == General.Tipo_Pago.Efectivo.GetHashCode()).Sum(p => p.FP_Vuelto);

                lbl_dinero_entregado.Text = total_entregado.ToString("N2");
                lbl_vuelto.Text = total_vuelto.ToString("N2");
            }
            // Focusing Aceptar lets the user close the dialog with Enter.
            btn_aceptar.Focus();
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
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
            this.grpMaestro1 = new GrpMaestro();
            this.btn_aceptar = new SimpleButton();
            this.lbl_nro_factura = new LblMaestro();
            this.lblMaestro1 = new LblMaestro();
            this.lbl_dinero_entregado = new LblMaestro();
            this.lbl_vuelto = new LblMaestro();
            this.lblMaestro4 = new LblMaestro();
            this.lblMaestro5 = new LblMaestro();
            this.grpMaestro1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMaestro1
            // 
            this.grpMaestro1.BackColor = Color.Transparent;
            this.grpMaestro1.Controls.Add(this.btn_aceptar);
            this.grpMaestro1.Controls.Add(this.lbl_vuelto);
            this.grpMaestro1.Controls.Add(this.lbl_dinero_entregado);
            this.grpMaestro1.Controls.Add(this.lbl_nro_factura);
            this.grpMaestro1.Controls.Add(this.lblMaestro5);
            this.grpMaestro1.Controls.Add(this.lblMaestro4);
            this.grpMaestro1.Controls.Add(this.lblMaestro1);
            this.grpMaestro1.Location = new Point(10, 6);
            this.grpMaestro1.Name = "grpMaestro1";
            this.grpMaestro1.Size = new Size(365, 459);
            this.grpMaestro1.TabIndex = 0;
            this.grpMaestro1.TabStop = false;
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.AccessibleRole = AccessibleRole.PushButton;
            this.btn_aceptar.Location = new Point(124, 407);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new Size(97, 32);
            this.btn_aceptar.TabIndex = 1;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.Click += new EventHandler(this.btn_aceptar_Click);
            // 
            // lbl_nro_factura
            // 
            this.lbl_nro_factura.BackColor = Color.Transparent;
            this.lbl_nro_factura.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nro_factura.ForeColor = SystemColors.MenuHighlight;
            this.lbl_nro_factura.Location = new Point(6, 51);
            this.lbl_nro_factura.Name = "lbl_nro_factura";
            this.lbl_nro_factura.Size = new Size(353, 33);
            this.lbl_nro_factura.TabIndex = 0;
            this.lbl_nro_factura.Text = "01-222222-2019";
            this.lbl_nro_factura.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.BackColor = Color.Transparent;
            this.lblMaestro1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro1.ForeColor = SystemColors.MenuHighlight;
            this.lblMaestro1.Location = new Point(10, 22);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new Size(349, 18);
            this.lblMaestro1.TabIndex = 0;
            this.lblMaestro1.Text = "Gracias por su compra";
            this.lblMaestro1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_dinero_entregado
            // 
            this.lbl_dinero_entregado.BackColor = Color.Transparent;
            this.lbl_dinero_entregado.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_dinero_entregado.ForeColor = Color.DarkSlateGray;
            this.lbl_dinero_entregado.Location = new Point(6, 182);
            this.lbl_dinero_entregado.Name = "lbl_dinero_entregado";
            this.lbl_dinero_entregado.Size = new Size(353, 52);
            this.lbl_dinero_entregado.TabIndex = 0;
            this.lbl_dinero_entregado.Text = "1,500.00";
            this.lbl_dinero_entregado.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_vuelto
            // 
            this.lbl_vuelto.BackColor = Color.Transparent;
            this.lbl_vuelto.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_vuelto.ForeColor = SystemColors.Highlight;
            this.lbl_vuelto.Location = new Point(6, 297);
            this.lbl_vuelto.Name = "lbl_vuelto";
            this.lbl_vuelto.Size = new Size(353, 33);
            this.lbl_vuelto.TabIndex = 0;
            this.lbl_vuelto.Text = "20.00";
            this.lbl_vuelto.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMaestro4
            // 
            this.lblMaestro4.BackColor = Color.Transparent;
            this.lblMaestro4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro4.ForeColor = SystemColors.MenuHighlight;
            this.lblMaestro4.Location = new Point(16, 161);
            this.lblMaestro4.Name = "lblMaestro4";
            this.lblMaestro4.Size = new Size(349, 18);
            this.lblMaestro4.TabIndex = 0;
            this.lblMaestro4.Text = "Dinero entregado";
            this.lblMaestro4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMaestro5
            // 
            this.lblMaestro5.BackColor = Color.Transparent;
            this.lblMaestro5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro5.ForeColor = SystemColors.MenuHighlight;
            this.lblMaestro5.Location = new Point(10, 273);
            this.lblMaestro5.Name = "lblMaestro5";
            this.lblMaestro5.Size = new Size(349, 18);
            this.lblMaestro5.TabIndex = 0;
            this.lblMaestro5.Text = "Dinero devuelto";
            this.lblMaestro5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SuccessVenta
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(387, 477);
            this.ControlBox = false;
            this.Controls.Add(this.grpMaestro1);
            this.FormBorderEffect = FormBorderEffect.Shadow;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "SuccessVenta";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.NroDocumento_Load);
            this.grpMaestro1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
