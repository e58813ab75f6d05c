/*
 * Runs the payment step of a sale. getGrupoArticulos folds grouped order lines into one invoice
 * line per group. The keypad buttons type into txt_result, and btn_aceptar_Click turns that amount
 * into a Forma_Pago entry in list_FormaPago, refreshes the grid and calls Calculate_Charge.
 * Calculate_Charge recomputes the paid, balance and change labels, and later steps read those
 * labels back as decimals. btn_cobrar_Click checks that the payments cover the total, validates
 * the document and the customer (this can open customer creation), requires a payment method and,
 * when shown, credit days, then asks for confirmation before calling Cobrar_Click.
 */
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using VELRIVEX.Business;
using VELRIVEX.Control;
using VELRIVEX.Entities;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Language;
using VELRIVEX.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Clientes = VELRIVEX.Business.Clientes;

namespace VELRIVEX.Ambrosia.V1._5.WF
{
    public partial class Cobrar : FormEditBase
    {
        #region Detalles
        /// <summary>
        /// Copies each line of list_Detalle into a Detalle_Facturacion. Lines with Id_Grupo 0 stay
        /// one to one. For grouped lines, only the first line of each (Id_Grupo, Det_Grupo) pair is
        /// kept, so its ID, article and other fields stand for the whole group. The second loop
        /// then rewrites each kept group line so that price times quantity still equals the group's
        /// total.
        /// </summary>
        private List<Detalle_Facturacion> getGrupoArticulos()
        {
            List<Detalle_Facturacion> list_DetallesGroup = new List<Detalle_Facturacion>();
            foreach (var oPedidos in list_Detalle)
            {
                var oFacturacion = new Detalle_Facturacion();
                oFacturacion.Codigo_Impuesto = oPedidos.Codigo_Impuesto;
                oFacturacion.Cod_Impuesto_original = oPedidos.Cod_Impuesto_original;
                oFacturacion.ID = oPedidos.ID;
                oFacturacion.Id_Facturacion = 0;
                oFacturacion.Id_Articulo = oPedidos.Id_Articulo;
                oFacturacion.Det_Precio = oPedidos.Det_Precio;
                oFacturacion.Det_Precio_Original = oPedidos.Det_Precio_Original;
                oFacturacion.Det_PorDescuento = oPedidos.Det_PorDescuento;
                oFacturacion.Det_Cantidad = oPedidos.Det_Cantidad;
                oFacturacion.Det_Cantidad_Original = oPedidos.Det_Cantidad_Original;
                oFacturacion.Det_Item = oPedidos.Det_Item;
                oFacturacion.Det_Estado = oPedidos.Det_Estado;
                oFacturacion.Det_DesArticulo = oPedidos.Det_DesArticulo;
                oFacturacion.Id_Moneda = oPedidos.Id_Moneda;
                oFacturacion.Id_Impuesto = oPedidos.Id_Impuesto;
                oFacturacion.Det_Cambio = oPedidos.Det_Cambio;
                oFacturacion.Det_PorcImpuesto = oPedidos.Det_PorcImpuesto;
                oFacturacion.Det_Codigo = oPedidos.Det_Codigo;
                oFacturacion.Id_Parent = oPedidos.Id_Parent;
                oFacturacion.Control_Stock = oPedidos.Control_Stock;
                oFacturacion.Det_Impuesto = oPedidos.Det_Impuesto;
                oFacturacion.Id_Grupo = oPedidos.Id_Grupo;
                oFacturacion.Det_Grupo = oPedidos.Det_Grupo;
                oFacturacion.Id_Det_Pedido = oPedidos.Id_Det_Pedido;
                oFacturacion.Det_Descuento = oPedidos.Det_Descuento;
                oFacturacion.Det_DescuentoIGV = oPedidos.Det_DescuentoIGV;
                oFacturacion.Det_IcbPer = oPedidos.Det_IcbPer;
                oFacturacion.Id_Comanda = oPedidos.Id_Comanda;
                oFacturacion.Imp_CodSunat = oPedidos.Imp_CodSunat;
                oFacturacion.Imp_Internacional = oPedidos.Imp_Internacional;
                oFacturacion.Imp_Nombre = oPedidos.Imp_Nombre;
                oFacturacion.IsGratuito = oPedidos.IsGratuito;
                oFacturacion.Id_Detraccion = oPedidos.Id_Detraccion;
                oFacturacion.Porcentaje_Detraccion = oPedidos.Porcentaje_Detraccion;
                oFacturacion.AfectoDetraccion = oPedidos.AfectoDetraccion;
                oFacturacion.Det_PrecioMod = oPedidos.Det_PrecioMod;
                oFacturacion.name_grupo = oPedidos.name_grupo;

                if (oPedidos.Id_Grupo != 0)
                {
                    // A group is keyed by both Id_Grupo and Det_Grupo, so the same group id with a
                    // different Det_Grupo yields a separate invoice line.
                    if (list_DetallesGroup.Find(p => p.Id_Grupo == oPedidos.Id_Grupo && p.Det_Grupo == oFacturacion.Det_Grupo) == null)
                    {
                        list_DetallesGroup.Add(oFacturacion);
                    }
                }
                else
                {
                    list_DetallesGroup.Add(oFacturacion);
                }
            }

            foreach (var item in list_DetallesGroup)
            {
                // When a group name is set, it replaces the article description, so the invoice
                // shows the group rather than its first member.
                if (item.name_grupo != "")
                {
                    item.Det_DesArticulo = item.name_grupo;
                }

                if (item.Id_Grupo != 0)
                {
                    // Example: a group has lines priced 10 with quantity 2 and 5 with quantity 1.
                    // Det_Precio is set to 25, counter is 2 and cantidad_total is 3. The unit
                    // price is 25/3 ≈ 8.333, the new price is ≈ 16.667 and the new quantity is
                    // 1.5. Their product is still 25.
                    item.Det_Precio = list_Detalle.Where(k => k.Id_Grupo == item.Id_Grupo && k.Det_Grupo == item.Det_Grupo).Sum(l => l.Det_Precio * l.Det_Cantidad);
                    int counter = list_Detalle.Where(k => k.Id_Grupo == item.Id_Grupo && k.Det_Grupo == item.Det_Grupo).Count();
                    double cantidad_total = list_Detalle.Where(k => k.Id_Grupo == item.Id_Grupo && k.Det_Grupo == item.Det_Grupo).Sum(l => l.Det_Cantidad);
                    double precio_unitario = item.Det_Precio / cantidad_total;
                    item.Det_Precio = precio_unitario * counter;
                    item.Det_Cantidad = cantidad_total / counter;
                }
            }
            return list_DetallesGroup;
        }
        #endregion

        #region Cambiar Color de los Botones
        private void ChangeControlBoxColor(object sender)
        {
        }

        private void ChangeControlBoxColor_II(object sender)
        {
        }
        #endregion

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared handler for the keypad buttons. Focus must move to txt_result first because
        /// SendKeys types into the focused control. A button with text "1" sends "{1}".
        /// </summary>
        private void bt_Assing(object sender, EventArgs e)
        {
            var oButton = (SimpleButton)sender;
            txt_result.Focus();
            SendKeys.Send("{" + oButton.Text.ToLower() + "}");
        }

        private void btn_bak_Click(object sender, EventArgs e)
        {
            txt_result.Focus();
            SendKeys.Send("{BACKSPACE}");
        }


        /// <summary>
        /// Adds the amount typed in txt_result as one payment under the selected
        /// Program.Id_Forma_Pago. Whether it is accepted or rejected, the grid is rebound and the
        /// totals are recalculated afterwards. Zero or an empty amount only shows a warning.
        /// </summary>
        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            if (VELRIVEX.Utils.Globales.ToNullDecimal(txt_result.Text) > 0)
            {
                var aTotalVenta = Utils.Globales.ToNullDecimal(lbl_total.Text);
                // aSaldo is what the payment would exceed the total by. With total 100, already
                // paid 30 and 80 typed, aSaldo is 10.
                var aSaldo = (Utils.Globales.ToNullDecimal(lbl_pagado.Text) + Utils.Globales.ToNullDecimal(txt_result.Text)) - aTotalVenta;


                // Cash and credit set the payment name. Any other method keeps whatever
                // sNameTarjeta held before. Credit also shows the credit-days panel and field, and
                // btn_cobrar_Click then requires a non-zero value in that field.
                switch (Program.Id_Forma_Pago)
                {
                    case 1:
                        sNameTarjeta = "EFECTIVO";
                        break;
                    case 2:
                        sNameTarjeta = "CREDITO";
                        panelEx7.Visible = true;
                        textEdit1.Visible = true;
                        break;
                    case 16:
                        // Method 16 refuses an amount that would overpay. The method returns here
                        // without adding the payment or refreshing the grid.
                        if (aSaldo > 0)
                        {
                            return;
                        }
                        break;
                }

                // Change is the part of the typed amount above the current balance label. For
                // example, 80 typed against a balance of 70 gives change of 10; otherwise it is 0.
                decimal aVuelto = Utils.Globales.ToNullDecimal(txt_result.Text) > Utils.Globales.ToNullDecimal(lbl_saldo.Text) ? Utils.Globales.ToNullDecimal(txt_result.Text) - Utils.Globales.ToNullDecimal(lbl_saldo.Text) : 0;
                if (VELRIVEX.Utils.Globales.ToNullDecimal(txt_result.Text) > 0)
                {
                    list_FormaPago.Add(new Forma_Pago
                    {
                        Id_Condicion = Program.Id_Forma_Pago,
                        FP_Monto = VELRIVEX.Utils.Globales.ToNullDecimal(txt_result.Text),
                        Id_Moneda = mId_Moneda,
                        Name_Pago = sNameTarjeta,
                        Id_Tarjetas = Id_Tarjeta,
                        FP_Vuelto = aVuelto,
                        Name_Moneda = nNameMoneda.Replace("Moneda:", "").Trim()
                    });
                }

                // The box is cleared here, but Calculate_Charge may refill it with the remaining
                // balance.
                txt_result.Text = "";

            }
            else
            {
                SysDialogs_OP.ShowWarningMessage("Debe ingresar la cantidad");
                txt_result.Focus();
                txt_result.SelectAll();
            }

            // ToList binds a fresh copy so the grid picks up the added entry.
            dgv_articulos.DataSource = list_FormaPago.ToList();
            Calculate_Charge();
        }

        #region Metodos

        /// <summary>
        /// Currency of the amounts being entered. Calculate_Charge only updates the labels when
        /// this is the local currency (Globales.i_Moneda); in any other currency the labels are
        /// left as they are.
        /// </summary>
        public int mId_Moneda
        {
            get; set;
        }

        /// <summary>
        /// Recomputes the amount paid in local currency. Method 16 payments in another currency are
        /// converted at Program.Tipo_Cambio_Venta, and local payments are added at face value,
        /// including any change. Example: 10 in foreign currency at a rate of 3.7 gives 37; with 60
        /// more in local currency the paid amount is 97.
        /// </summary>
        private void Calculate_Charge()
        {
            decimal total_charge = 0;
            /*  MONEDA SELECCIONADA */
            if (mId_Moneda == Utils.Globales.i_Moneda)
            {
                // The converted amount is shown as paid right away. Further down, the local sum is
                // added to it and the label is overwritten.
                if (list_FormaPago.Where(p => p.Id_Moneda != Globales.i_Moneda).Sum(p => p.FP_Monto) > 0)
                {
                    total_charge = list_FormaPago.Where(p => p.Id_Moneda != Globales.i_Moneda && p.Id_Condicion == 16).Sum(p => p.FP_Monto) * Program.Tipo_Cambio_Venta;
                    /*    AGREGA LO YA INGRESADO   */
                    lbl_pagado.Text = total_charge.ToString("N2");
                }
                if (list_FormaPago.Where(p => p.Id_Moneda == Utils.Globales.i_Moneda).Sum(p => p.FP_Monto) > 0)
                {
                    total_charge = total_charge + list_FormaPago.Where(p => p.Id_Moneda == Utils.Globales.i_Moneda).Sum(p => p.FP_Monto);
                }
                else
                {
                    // With no local-currency payment yet, the input box is prefilled with the
                    // total minus the converted foreign amount.
                    txt_result.Text = (Globales.ToNullDecimal(lbl_total.Text) - total_charge).ToString("N2");
                }

                // Overpayment switches the caption to change ("VUELTO"). Example: total 100 and
                // paid 120 shows 20. Otherwise the caption reads balance ("SALDO"), the label
                // shows what is still owed, and the input box is prefilled with that amount.
                if (total_charge > Globales.ToNullDecimal(lbl_total.Text))
                {
                    lbl_saldo.Text = (total_charge - Globales.ToNullDecimal(lbl_total.Text)).ToString("N2");
                    lblMaestro4.Text = "VUELTO :";
                    lbl_pagado.Text = total_charge.ToString("N2");
                }
                else
                {
                    lbl_pagado.Text = total_charge.ToString("N2");
                    lbl_saldo.Text = (Globales.ToNullDecimal(lbl_total.Text) - total_charge).ToString("N2");
                    lblMaestro4.Text = "SALDO :";
                    txt_result.Text = (Globales.ToNullDecimal(lbl_total.Text) - total_charge).ToString("N2");
                }
            }
        }

        /// <summary>
        /// Makes the balance label blink. The tick turns Maroon into Green, and any other color
        /// into Maroon.
        /// </summary>
        private void tmr_saldo_Tick(object sender, EventArgs e)
        {
            if (lbl_saldo.ForeColor == Color.Maroon)
            {
                lbl_saldo.ForeColor = Color.Green;
            }
            else
            {
                lbl_saldo.ForeColor = Color.Maroon;
            }
        }

        #endregion

        /// <summary>
        /// Delegates to Load_Data_Button to restore the button view.
        /// </summary>
        private void btn_return_Click(object sender, EventArgs e)
        {
            Load_Data_Button();
        }

        private void btn_cobrar_Click(object sender, EventArgs e)
        {
            decimal total = Globales.ToNullDecimal(lbl_total.Text);
            // Counts local-currency payments net of change, and method 16 payments in another
            // currency at the sale rate, as Calculate_Charge does. Unless the sale is divided, any
            // shortfall blocks saving.
            decimal credito = list_FormaPago.Where(p => p.Id_Moneda == Globales.i_Moneda).Sum(p => p.FP_Monto - p.FP_Vuelto)
                + list_FormaPago.Where(p => p.Id_Moneda != Globales.i_Moneda && p.Id_Condicion == 16).Sum(p => p.FP_Monto) * Program.Tipo_Cambio_Venta;
            // Example: total 100 with 95 credited blocks saving. A divided sale (isDivided) skips
            // this check and may be saved short.
            if (total - credito > 0 && !isDivided)
            {
                SysDialogs_OP.ShowWarningMessage(Resource.MSG_Revisar_Montos);
                return;
            }

            // A customer id in the document box's Tag means an existing customer. That path
            // validates against the customer's stored document type. Without an id, Validar_Datos
            // checks the typed number and may register a new customer.
            if (VELRIVEX.Utils.Globales.ToNullInt32(txt_nro_documento.Tag) > 0)
            {
                if (!Validar_Datos_Existente(Globales.ToNullDecimal(lbl_total.Text), Globales.ToNullInt32(cbo_tipodoc.SelectedValue), txt_nro_documento.Text.Trim(), txt_descripcion.Text.Trim()))
                {
                    return;
                }
            }
            else if (!Validar_Datos(Globales.ToNullDecimal(lbl_total.Text), Globales.ToNullInt32(cbo_tipodoc.SelectedValue), txt_nro_documento.Text.Trim(), txt_descripcion.Text.Trim()))
            {
                return;
            }

            // Program.Id_Forma_Pago 0 means no payment method is selected.
            if (Program.Id_Forma_Pago == 0)
            {
                SysDialogs_OP.ShowErrorMessage("Seleccione medio de pago");
                return;
            }

            if (textEdit1.Visible && VELRIVEX.Utils.Globales.ToNullInt32(textEdit1.Text) == 0)
            {
                SysDialogs_OP.ShowErrorMessage("Ingrese los días de crédito");
                return;
            }

            // Cobrar_Click runs only after every check above passes and the user confirms.
            if (SysDialogs_OP.ShowQueseMessage("¿Esta seguro que desea grabar la venta?"))
            {
                Cobrar_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows a warning, moves focus to the offending field and returns false at the first
        /// failed rule. For Tipo_Documento 1, a blank number is allowed below
        /// Globales.Monto_min_boleta, but a typed number must have RUC or DNI length and needs a
        /// name. At or above that amount, both a valid number and a name are required.
        /// Tipo_Documento 2 needs an exact RUC length and a name. Any other type skips these rules.
        /// Every path that passes ends in Verificar_Cliente.
        /// </summary>
        internal bool Validar_Datos(decimal total, int Tipo_Documento, string ruc_dni, string razon_social)
        {
            switch (Tipo_Documento)
            {
                case 1:
                    if (ruc_dni.Length != 0 && ruc_dni.Length != VELRIVEX.Utils.Globales.gDigitosRUC && ruc_dni.Length != VELRIVEX.Utils.Globales.gDigitosDNI)
                    {
                        SysDialogs_OP.ShowWarningMessage(Resource.MSG_Ingrese_Doc_Valido);
                        txt_nro_documento.Focus();
                        return false;
                    }
                    else if (ruc_dni.Length != 0 && String.IsNullOrEmpty(razon_social))
                    {
                        SysDialogs_OP.ShowWarningMessage(Resource.MSG_Validar_Cliente);
                        txt_descripcion.Focus();
                        return false;
                    }
                    else if (total >= Globales.Monto_min_boleta)
                    {
                        // This branch is reached with an empty number only when the total is at or
                        // above the limit, so a customer must be given for large receipts.
                        if ((ruc_dni.Length != VELRIVEX.Utils.Globales.gDigitosRUC && ruc_dni.Length != VELRIVEX.Utils.Globales.gDigitosDNI) || String.IsNullOrEmpty(razon_social))
                        {
                            SysDialogs_OP.ShowWarningMessage(String.Format("{0} {1}{2}{3}", Resource.MSG_Monto_Supera, Globales.Monto_min_boleta, Environment.NewLine, Resource.MSG_Ingresar_Cliente));
                            txt_nro_documento.Focus();
                            return false;
                        }
                    }
                    break;
                case 2:
                    if (ruc_dni.Length != VELRIVEX.Utils.Globales.gDigitosRUC)
                    {
                        SysDialogs_OP.ShowWarningMessage(Resource.MSG_Ingrese_Ruc_Valido);
                        txt_nro_documento.Focus();
                        return false;
                    }
                    else if (String.IsNullOrEmpty(razon_social))
                    {
                        SysDialogs_OP.ShowWarningMessage(Resource.MSG_Ingrese_Cliente);
                        txt_descripcion.Focus();
                        return false;
                    }
                    break;
                default:
                    break;
            }

            // Runs for every document type that passes the checks above, so customer registration
            // can still be prompted.
            if (!Verificar_Cliente())
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Validates a sale for an already identified customer. It uses iTipoDocumentoCliente and
        /// the expected digit count (Valor) of that document type from Consultar_TipoDocumento.
        /// Before most warnings it closes the splash wait form if that form is open.
        /// </summary>
        internal bool Validar_Datos_Existente(decimal total, int Tipo_Documento, string ruc_dni, string razon_social)
        {
            Item DAT_TIPO_DOC = VELRIVEX.Business.Comunes.Consultar_TipoDocumento().Find(p => p.Codigo == iTipoDocumentoCliente.ToString());
            switch (Tipo_Documento)
            {
                case 2:
                    // Tipo_Documento 2 accepts only a customer whose document type is 3, whose
                    // number length matches the catalog and whose name is not empty.
                    if (iTipoDocumentoCliente == 3)
                    {
                        if (DAT_TIPO_DOC != null)
                        {
                            // Example: if the catalog entry says 11, a 10-character number is
                            // rejected with a message naming 11 digits.
                            if (ruc_dni.Trim().Length != DAT_TIPO_DOC.Valor)
                            {
                                if (splashScreenManager2.IsSplashFormVisible)
                                {
                                    splashScreenManager2.CloseWaitForm();
                                }
                                SysDialogs_OP.ShowWarningMessage(String.Format("{0} {1} {2}", Resource.MSG_Nro_Ingresado_DebeTener, DAT_TIPO_DOC.Valor.ToString("N0"), Resource.MSG_Digitos));
                                txt_nro_documento.Focus();
                                return false;
                            }
                        }
                        else
                        {
                            if (splashScreenManager2.IsSplashFormVisible)
                            {
                                splashScreenManager2.CloseWaitForm();
                            }
                            SysDialogs_OP.ShowWarningMessage(Resource.MSG_Cliente_No_Documento);
                            txt_nro_documento.Focus();
                            return false;
                        }

                        if (String.IsNullOrEmpty(razon_social))
                        {
                            if (splashScreenManager2.IsSplashFormVisible)
                            {
                                splashScreenManager2.CloseWaitForm();
                            }
                            SysDialogs_OP.ShowWarningMessage(Resource.MSG_Razon_Social_Vacio);
                            return false;
                        }
                    }
                    else
                    {
                        if (splashScreenManager2.IsSplashFormVisible)
                        {
                            splashScreenManager2.CloseWaitForm();
                        }
                        SysDialogs_OP.ShowWarningMessage(Resource.MSG_Tip_Doc_Ruc);
                        return false;
                    }
                    break;
                case 1:
                case 20:
                    // For types 1 and 20, the length and name checks apply only when the
                    // customer's document type is 1. Customers with other document types pass this
                    // block unchecked.
                    if (iTipoDocumentoCliente == 1)
                    {
                        if (DAT_TIPO_DOC != null)
                        {
                            if (ruc_dni.Trim().Length != DAT_TIPO_DOC.Valor)
                            {
                                if (splashScreenManager2.IsSplashFormVisible)
                                {
                                    splashScreenManager2.CloseWaitForm();
                                }
                                SysDialogs_OP.ShowWarningMessage(String.Format("{0} {1} {2}", Resource.MSG_Nro_Ingresado_DebeTener, DAT_TIPO_DOC.Valor.ToString("N0"), Resource.MSG_Digitos));
                                txt_nro_documento.Focus();
                                return false;
                            }
                        }
                        else
                        {
                            if (splashScreenManager2.IsSplashFormVisible)
                            {
                                splashScreenManager2.CloseWaitForm();
                            }
                            SysDialogs_OP.ShowWarningMessage(Resource.MSG_Cliente_No_Documento);
                            txt_nro_documento.Focus();
                            return false;
                        }

                        if (ruc_dni.Length != 0 && String.IsNullOrEmpty(razon_social))
                        {
                            SysDialogs_OP.ShowWarningMessage(Resource.MSG_Nombre_Cliente_No_Valido);
                            return false;
                        }
                    }
                    break;
                default:
                    break;
            }

            // Above Globales.Monto_min_boleta (strictly greater here), Tipo_Documento 1 rejects a
            // customer of document type 6 and otherwise requires a name.
            if (Tipo_Documento == 1 && total > Globales.Monto_min_boleta)
            {
                if (iTipoDocumentoCliente == 6)
                {
                    if (splashScreenManager2.IsSplashFormVisible)
                    {
                        splashScreenManager2.CloseWaitForm();
                    }

                    SysDialogs_OP.ShowWarningMessage(String.Format("{0} {1}{2}{3}", Resource.MSG_Monto_Supera, Globales.Monto_min_boleta,
                        Environment.NewLine, Resource.MSG_Ingresar_Cliente));
                    txt_nro_documento.Focus();
                    return false;
                }
                else
                {
                    if (String.IsNullOrEmpty(razon_social))
                    {
                        if (splashScreenManager2.IsSplashFormVisible)
                        {
                            splashScreenManager2.CloseWaitForm();
                        }
                        SysDialogs_OP.ShowWarningMessage(String.Format("{0}", Resource.MSG_Nombre_Vacio));
                        txt_nro_documento.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        private bool Verificar_Cliente()
        {
            // Only when the terminal requires registration, the receipt is not a ticket, and no
            // customer id is attached yet. The lookup uses RUC for a number of RUC length and DNI
            // otherwise, the type the new customer would be registered with.
            if (Program.Terminales.Ter_RCliente == 1 && Program.Id_Documento_Venta != Globales.gId_Ticket
                        && txt_nro_documento.Tag == null)
            {
                if (
                    !Clientes.Existe(txt_nro_documento.Text.Trim().Length < Globales.gDigitosRUC
                        ? Globales.ToNullInt32(General.Tipo_Documento.DNI)
                        : Globales.ToNullInt32(General.Tipo_Documento.RUC),
                        txt_nro_documento.Text.Trim()))
                {
                    // Opens the customer creation dialog prefilled with the typed number, name and
                    // address. The document type matches the one used in the lookup above.
                    using (var oF = new SB.Crear_Cliente())
                    {
                        oF.Text = Resource.Title_Crear_Cliente;
                        oF.Estado = EEstado.Nuevo;
                        oF.txtRuc.Text = txt_nro_documento.Text;
                        oF.txtNombre.Text = txt_descripcion.Text;
                        oF.code_doc = txt_nro_documento.Text.Trim().Length >= Globales.gDigitosRUC ? ((int)VELRIVEX.Utils.General.Tipo_Documento.RUC).ToString() : ((int)VELRIVEX.Utils.General.Tipo_Documento.DNI).ToString();
                        oF.txtDireccion.Text = lbl_direccion.Text;
                        oF.ShowDialog();
                        // A positive id is stored in the Tag, so later checks treat the customer
                        // as existing and this dialog is not shown again. Cancelling returns
                        // false, which stops the save.
                        if (oF.ReturnValue > 0)
                        {
                            txt_nro_documento.Tag = oF.ReturnValue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false when any line marked Serie == 1 has a quantity different from its number
        /// of entries in Detalle_Series. For example, a quantity of 3 with 2 serials fails. It
        /// stops at the first mismatch, and an empty list returns true.
        /// </summary>
        private bool Validar_Series(List<Detalle_Facturacion> list_Movimiento)
        {

            bool aOk = true;
            foreach (var item in list_Movimiento)
            {
                if (item.Serie == 1)
                {
                    if (item.Det_Cantidad != item.Detalle_Series.Count)
                    {
                        aOk = false;
                    }
                }
                if (!aOk)
                    break;
            }
            return aOk;
        }
    }
}
