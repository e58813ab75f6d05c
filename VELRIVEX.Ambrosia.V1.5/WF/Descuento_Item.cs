/*
 * A dialog for editing the discount on one order line, set either as an amount per unit or as a
 * percentage of the price. Load copies the line's values into the boxes and keeps the starting
 * percentage. Each box's Validating handler writes straight into oDetalle, derives the other
 * value, refreshes the other box and calls Calcular_Totales. An amount equal to the price, or
 * 100%, can instead mark the line as invited and close the dialog with OK. Cancel puts the
 * starting percentage back.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5.WF
{
    public partial class Descuento_Item : VELRIVEX.Control.FormEditBase
    {
        /// <summary>
        /// Percentage as it was on Load; only the cancel button reads it, to restore the line.
        /// </summary>
        private double Por_Descuento;

        public Descuento_Item()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form loads, because Load reads it at once. The handlers change
        /// this object in place, so the caller sees their edits without copying anything back.
        /// </summary>
        public Detalle_Orden_Pedido oDetalle { get; set; }

        #region Funciones Métodos
        private void Descuento_Item_Load(object sender, EventArgs e)
        {
            // The amount is rebuilt from price and percentage rather than trusted as stored: price
            // 12.00 at 25% gives 3.00.
            oDetalle.Det_ImpDescuento = (oDetalle.Det_Precio * oDetalle.Det_PorDescuento) / 100;
            this.lbl_articulo.Text = oDetalle.Det_DesArticulo;
            this.lbl_cantidad.Text = oDetalle.Det_Cantidad.ToString("N2");
            this.lbl_precio.Text = oDetalle.Det_Precio.ToString("N2");
            txt_porcentaje.Text = oDetalle.Det_PorDescuento.ToString("N2");
            txt_importe.Text = oDetalle.Det_ImpDescuento.ToString("N2");

            Por_Descuento = oDetalle.Det_PorDescuento;

            Calcular_Totales();
        }

        internal void Calcular_Totales()
        {
            // Discount per unit times quantity: 3.00 × 2 gives 6.00. The total beside it is read
            // from the line and is not computed here.
            this.lbl_total_descuento.Text = (oDetalle.Det_ImpDescuento * oDetalle.Det_Cantidad).ToString("N2");
            this.lbl_total.Text = oDetalle.Det_Total_Pedido.ToString("N2");
        }

        private void txt_importe_Validating(object sender, CancelEventArgs e)
        {
            // The amount is compared with the unit price in three bands: above it is refused,
            // equal to it offers an invitation, and from zero up to it is applied.
            if (Globales.ToNullDouble((this.txt_importe.Text)) > oDetalle.Det_Precio)
            {
                SysDialogs_OP.ShowErrorMessage("El descuento no puede ser mayor que el precio");
                e.Cancel = true;
                return;
            }
            else if (Globales.ToNullDouble((this.txt_importe.Text)) == oDetalle.Det_Precio)
            {
                if (SysDialogs_OP.ShowQueseMessage("El descuento es igual al precio, ¿desea marcarlo como invitación?"))
                {
                    oDetalle.Det_Invitado = true;
                    // Along with the invited flag, the line's tax code is set to "21".
                    oDetalle.Cod_Impuesto = "21";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                else
                {
                    // Declining cancels validation, so focus stays in the box until a different
                    // amount is entered.
                    e.Cancel = true;
                    return;
                }
            }
            else if (Globales.ToNullDouble((this.txt_importe.Text)) >= 0)
            {
                // An amount below the price is applied, and zero clears the discount. Less than
                // zero leaves the line unchanged.
                oDetalle.Det_ImpDescuento = Globales.ToNullDouble((this.txt_importe.Text));
                // When the price is 0, an amount of 0 takes the equal branch, so this division
                // runs only with a price other than 0. Example: 3 on a price of 12 gives 25.
                oDetalle.Det_PorDescuento = (Globales.ToNullDouble((this.txt_importe.Text)) * 100) / oDetalle.Det_Precio;
                this.txt_porcentaje.Text = oDetalle.Det_PorDescuento.ToString("N2");
                Calcular_Totales();
            }
        }

        private void txt_importe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the amount checks at once, without waiting for focus to leave the
                // box.
                txt_importe_Validating(e, new CancelEventArgs());
            }
        }

        private void txt_porcentaje_Validating(object sender, CancelEventArgs e)
        {
            // Mirrors the amount handler, with 100 playing the part of the price.
            if (Globales.ToNullDouble((this.txt_porcentaje.Text)) > 100)
            {
                SysDialogs_OP.ShowErrorMessage("El descuento no puede ser mayor que el precio");
                e.Cancel = true;
                return;
            }
            else if (Globales.ToNullDouble((this.txt_porcentaje.Text)) == 100)
            {
                if (SysDialogs_OP.ShowQueseMessage("El descuento es igual al precio, ¿desea marcarlo como invitación?"))
                {
                    oDetalle.Det_Invitado = true;
                    oDetalle.Cod_Impuesto = "21";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (Globales.ToNullDouble((this.txt_porcentaje.Text)) >= 0)
            {
                // Zero clears the discount.
                oDetalle.Det_PorDescuento = Globales.ToNullDouble((this.txt_porcentaje.Text));
                // 25% of 12.00 gives 3.00, which is written into the amount box so both boxes
                // agree.
                oDetalle.Det_ImpDescuento = (Globales.ToNullDouble((this.txt_porcentaje.Text)) * oDetalle.Det_Precio / 100);
                this.txt_importe.Text = oDetalle.Det_ImpDescuento.ToString("N2");
                Calcular_Totales();
            }
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // Returns whatever the validating handlers have already written into oDetalle.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            // The percentage is put back, and the amount is rebuilt from it as Load does. Both
            // come after Close, whose validation of the focused box applies its value again.
            this.Close();
            oDetalle.Det_PorDescuento = Por_Descuento;
            oDetalle.Det_ImpDescuento = (oDetalle.Det_Precio * Por_Descuento) / 100;
        }


        #endregion

    }
}
