/*
 * Handles the closing steps of a sale in the Cobrar form: recomputing totals and tax buckets from
 * the detail lines, splitting a bill, choosing a client, printing the document and resetting the
 * form. Each detail line's Det_Seleccion flag drives the flow. In split mode the document dialog
 * sets these flags, Calcular_Totales sums only the selected lines, and after printing Clear_Sale
 * either reloads the pending order for the next portion or closes the form. Totals go into shared
 * fields such as dGravada and dimpuesto, and Calculate_Charge is then called to refresh the amount
 * to charge. The keyboard button starts or restores an external on-screen keyboard process.
 */
using System;
using System.Linq;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using VELRIVEX.Business;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;
using VELRIVEX.Controles;
using VELRIVEX.CheckUpdate.Updater;
using VELRIVEX.Ambrosia.V1._5.SB;
using VELRIVEX.Control;
using TransControl;
using Kerberos.Signed.NDetraccion;
using VELRIVEX.Entities.Almacen;
using VELRIVEX.CheckUpdate;
using VELRIVEX.Notificaciones;
using VELRIVEX.GlobalForms;

namespace VELRIVEX.Ambrosia.V1._5.WF
{
    public partial class Cobrar
    {
        /// <summary>
        /// Prints the invoice with the given ID, then always finishes with Clear_Sale, so the form
        /// is reset or closed whether or not anything was printed. If the user declines the
        /// optional confirmation, it skips printing but still calls Clear_Sale. If no terminal
        /// document matches the selected type, nothing is printed.
        /// </summary>
        private void Imprimir_Documento(int Id_Factura)
        {
            // The confirmation question is asked only when the Pregunta_Impresion setting is on.
            // Otherwise printing goes ahead without asking.
            if (AppConfig.XML_Parameter.Pregunta_Impresion)
                if (!SysDialogs_OP.ShowQueseMessage(Language.Resource.MSG_Imprimir_Documento))
                {
                    Clear_Sale();
                    return;
                }
            // Takes the first matching invoice record. Every section below reads store, date,
            // series and totals from this record.
            Entities.Ventas.Facturacion pFacturacion = Business.Facturacion.Consultar(Id_Factura).FirstOrDefault();

            // Stores the terminal printer ID in the shared global before any printing helper runs.
            Globales.Id_Impresora = Program.Terminales.Impresora.ID;
            // Finds the terminal's document configuration using the document type selected in the
            // combo. That configuration supplies the printer route and port type.
            var Documento = Program.Documentos_Terminal.Find(p => p.Id_Documento == Globales.ToNullInt32(cbo_tipodoc.SelectedValue));

            if (Documento != null)
            {
                // The combo text plus a trailing space is used as the document name in headings,
                // ahead of series and number.
                string DocumentoSerie = cbo_tipodoc.Text + " ";

                Utils.Imprimir.Ticket pDocumento = new Utils.Imprimir.Ticket(Program.Terminales.Impresora.Tipo_Impresora.ID, Documento.Ser_RutaImpresora, Documento.Id_Tipo_Puerto);
                // The ticket document type takes this short layout: header, date and number on one
                // line, items, cashier and seller, and footer. It has no client block, signature
                // or QR.
                if (Globales.ToNullInt32(cbo_tipodoc.SelectedValue) == Globales.gId_Ticket)
                {
                    // The logo bitmap from the working directory is attached only when the printer
                    // type ID equals 101.
                    if (Program.Terminales.Impresora.Tipo_Impresora.ID == 101)
                        pDocumento.ImagePath = Environment.CurrentDirectory + "\\LOGO_TICKET.bmp";
                    GlobalForms.Imprimir.Crear_Encabezado(pDocumento, pFacturacion.Tienda);
                    pDocumento.TextoExtremos(String.Format("{0} {1}", pFacturacion.Vent_Fecha, pFacturacion.Vent_Hora),
                                                       DocumentoSerie +
                                                       pFacturacion.Vent_Serie + "-" +
                                                       pFacturacion.Vent_Correlativo
                                                       );
                    pDocumento.lineasGuio();
                    pDocumento.EncabezadoVenta();
                    pDocumento.lineasGuio();
                    // Fills in the item lines for this invoice. This layout passes 0 as the last
                    // argument, while the electronic layout passes 1.
                    GlobalForms.Imprimir.Cargar_Documento(pFacturacion.ID, pDocumento, pFacturacion, 0);
                    pDocumento.TextoCentro(String.Format("Cajero : {0}", Program.Empleado.ApellidosNombres), false, false);
                    pDocumento.TextoCentro(String.Format("Vendedor : {0}", txt_vendedor.Text), false, false);
                    pDocumento.NewLine();
                    // Each footer line is printed only when its global text is not empty.
                    if (!Globales.gPie_Texto_1.Equals(""))
                        pDocumento.TextoCentro(Globales.gPie_Texto_1, false, false);
                    if (!Globales.gPie_Texto_2.Equals(""))
                        pDocumento.TextoCentro(Globales.gPie_Texto_2, false, false);
                    pDocumento.CortaTicket();
                    pDocumento.ImprimirTicket();
                }
                else
                {
                    // Without a printer route it shows a warning and prints nothing. With a route
                    // set but gEmisor_Electronico other than 1, it also prints nothing and gives
                    // no message.
                    if (!Documento.Ser_RutaImpresora.Equals(""))
                    {
                        if (Globales.gEmisor_Electronico == 1)
                        {
                            if (Program.Terminales.Impresora.Tipo_Impresora.ID == 101)
                                pDocumento.ImagePath = Environment.CurrentDirectory + "\\LOGO_TICKET.bmp";
                            GlobalForms.Imprimir.Crear_Encabezado(pDocumento, pFacturacion.Tienda);
                            pDocumento.NewLine();

                            pDocumento.TextoCentro(DocumentoSerie, false, true);
                            pDocumento.TextoCentro(pFacturacion.Vent_Serie + "-" + pFacturacion.Vent_Correlativo,
                                                           false,
                                                           true);

                            pDocumento.TextoIzquierda(String.Format("F. Emision: {0} Hora: {1}", pFacturacion.Vent_Fecha, pFacturacion.Vent_Hora));

                            // The client block appears when either the client tax number or the
                            // description is present. Otherwise only a separator line is printed.
                            if (!String.IsNullOrEmpty(pFacturacion.Vent_RucCliente) || !String.IsNullOrEmpty(pFacturacion.Vent_Descripcion))
                            {
                                pDocumento.lineasGuio();
                                // A trimmed number of exactly 8 characters is labelled D.N.I., and
                                // any other length R.U.C. For example, "12345678" gets D.N.I. and
                                // an 11-character number gets R.U.C.
                                string RucDNI = (pFacturacion.Vent_RucCliente.Trim().Length == 8) ? "D.N.I." : "R.U.C.";
                                pDocumento.TextoIzquierda(String.Format("{0} : {1}", RucDNI, pFacturacion.Vent_RucCliente));
                                pDocumento.TextoIzquierda(String.Format("Razón social   : {0}", pFacturacion.Vent_Descripcion));
                                pDocumento.TextoIzquierda(String.Format("Direccion      : {0}", pFacturacion.Vent_Direccion));
                                pDocumento.lineasGuio();
                            }
                            else
                                pDocumento.lineasGuio();


                            pDocumento.EncabezadoVenta();
                            pDocumento.lineasGuio();
                            GlobalForms.Imprimir.Cargar_Documento(pFacturacion.ID, pDocumento, pFacturacion, 1);
                            pDocumento.TextoCentro(String.Format("Cajero : {0}", Program.Empleado.ApellidosNombres), false, false);
                            pDocumento.TextoCentro(String.Format("Vendedor : {0}", txt_vendedor.Text), false, false);
                            pDocumento.lineasGuio();
                            // For document type 20, a notice that it is not a valid proof of
                            // payment replaces the signature summary and the lookup website text.
                            // The duplicate below is also skipped for this type.
                            if (pFacturacion.Id_Documento == 20)
                            {
                                pDocumento.NewLine();
                                pDocumento.TextoCentro("No es un comprobante de pago válido", false, false);
                                pDocumento.NewLine();
                            }
                            else
                            {
                                pDocumento.NewLine();
                                pDocumento.TextoCentro(pFacturacion.Vent_ResumenFirma, false, false);
                                pDocumento.NewLine();
                                pDocumento.TextoCentro("Representacion Impresa de la:", false, false);
                                pDocumento.TextoCentro(DocumentoSerie, false, false);
                                // The lookup lines are added only when a website is configured.
                                if (!Globales.sWebSite.Equals(""))
                                {
                                    pDocumento.TextoCentro("Para consultar el documento Ingrese a:", false, false);
                                    pDocumento.TextoCentro(Globales.sWebSite, false, false);
                                }
                            }
                            // The QR payload is built only for printer type 101. It is a
                            // pipe-separated string: company RUC, the literal 6, series, number,
                            // IGV, total with two decimals, document date, document type and
                            // client number, each followed by a pipe.
                            if (Program.Terminales.Impresora.Tipo_Impresora.ID == 101)
                            {
                                string QR = String.Format("{0}|6|{1}|{2}|{3}|{4}|",
                                                                Globales.gRucEmpresa, pFacturacion.Vent_Serie,
                                                                pFacturacion.Vent_Correlativo, pFacturacion.Vent_Igv, pFacturacion.Vent_Total.ToString("N2"))
                                                                +
                                                                String.Format("{0}|{1}|{2}|",
                                                                pFacturacion.Vent_FechaDoc, pFacturacion.Vent_TipoDoc, pFacturacion.Vent_RucCliente);
                                pDocumento.PrintQR = QR;
                            }
                            pDocumento.NewLine();
                            if (!Globales.gPie_Texto_1.Equals(""))
                                pDocumento.TextoCentro(Globales.gPie_Texto_1, false, false);
                            if (!Globales.gPie_Texto_2.Equals(""))
                                pDocumento.TextoCentro(Globales.gPie_Texto_2, false, false);
                            pDocumento.CortaTicket();
                            // The original is sent with argument 1, while the duplicate and ticket
                            // prints use the call with no arguments.
                            pDocumento.ImprimirTicket(1);

                            // A duplicate is printed when Print_Duplicate is 1. A new Ticket
                            // object is created so the duplicate does not carry the original's
                            // content. It has no store header, client block or QR, and its items
                            // come from Cargar_Documento_Duplicado with the terminal's product
                            // display setting.
                            if (Globales.Print_Duplicate == 1 && pFacturacion.Id_Documento != 20)
                            {
                                pDocumento = new Utils.Imprimir.Ticket(Program.Terminales.Impresora.Tipo_Impresora.ID, Documento.Ser_RutaImpresora, Documento.Id_Tipo_Puerto);

                                pDocumento.TextoCentro("*** D U P L I C A D O ***", false, false);
                                pDocumento.NewLine();
                                pDocumento.TextoCentro(DocumentoSerie, false, true);
                                pDocumento.TextoCentro(pFacturacion.Vent_Serie + "-" + pFacturacion.Vent_Correlativo,
                                                               false,
                                                               true);

                                pDocumento.TextoIzquierda(String.Format("F. Emision: {0} Hora: {1}", pFacturacion.Vent_Fecha, pFacturacion.Vent_Hora));

                                pDocumento.lineasGuio();
                                GlobalForms.Imprimir.Cargar_Documento_Duplicado(pFacturacion.ID, pDocumento, pFacturacion, Program.Terminales.Ter_MostrarProductos);
                                pDocumento.NewLine();
                                pDocumento.TextoCentro(String.Format("Cajero : {0}", Program.Empleado.ApellidosNombres), false, false);
                                pDocumento.TextoCentro(String.Format("Vendedor : {0}", txt_vendedor.Text), false, false);
                                pDocumento.CortaTicket();
                                pDocumento.ImprimirTicket();
                            }
                        }
                    }
                    else
                        SysDialogs_OP.ShowWarningMessage(Language.Resource.MSG_Impresora_Vacia);
                }
            }
            Clear_Sale();
        }

        /// <summary>
        /// Resets client, payment, series and detail state after a sale. In split mode, if the
        /// order still has lines pending billing, it reloads the order, clears the grid and totals,
        /// and reopens the document selector so the next portion can be chosen. In every other case
        /// the form closes.
        /// </summary>
        private void Clear_Sale()
        {
            txt_nro_documento.Text = String.Empty;
            txt_nro_documento.Tag = null;
            txt_descripcion.Text = String.Empty;
            lbl_direccion.Text = String.Empty;
            // Creates new payment and series lists instead of clearing the old ones, so any
            // earlier reference to the old lists keeps its contents.
            list_FormaPago = new List<Forma_Pago>();
            list_Series = new List<Detalle_Series>();
            txt_vendedor.Tag = null;
            txt_vendedor.Text = String.Empty;
            btn_cliente.Tag = null;
            Limpiar_Totales();
            list_Detalle = new List<Detalle_Facturacion>();
            Limpiar_Detalle();
            if (iDividirCuenta == 1)
            {
                // The order is checked for lines not yet billed. Only when the count is above zero
                // does split mode continue. Otherwise the sale is complete and the form closes.
                if (Pedido.Consultar_Detalle_Pedido_Pendiente_Facturacion(this.Id_Pedido).Count > 0)
                {
                    this.Cargar_Pedido(this.Id_Pedido);
                    dgv_articulos.DataSource = null;
                    Limpiar_Totales_2();

                    // Called with null arguments. That handler ignores both and recomputes totals
                    // once its dialog closes.
                    btn_consul_doc_Click(null, null);
                }
                else
                    this.Close();
            }
            else
                this.Close();
        }

        /// <summary>
        /// Clears the location and document-type fields that btn_cliente_Click fills from the
        /// chosen client.
        /// </summary>
        private void Limpiar_Detalle()
        {
            txt_departamento.Text = string.Empty;
            txt_provincia.Text = string.Empty;
            txt_distrito.Text = string.Empty;
            txt_ubigeo.Text = string.Empty;
            txt_tipoDoc.Text = string.Empty;
        }

        /// <summary>
        /// The "N" format without a precision uses the current culture's default number of
        /// decimals, unlike the N2 and Decimales_Precio formats used elsewhere.
        /// </summary>
        private void Limpiar_Totales()
        {
            lbl_subtotal.Text = 0.ToString("N");
            lbl_igv.Text = 0.ToString("N");
            lbl_total.Text = 0.ToString("N");
        }

        /// <summary>
        /// Opens the client picker as a modal dialog scoped to the current company. On OK with a
        /// non-empty ID, the form stores the client's identity: mID goes in txt_nro_documento.Tag
        /// and Id_Cliente in btn_cliente.Tag. It also copies the client's description, address,
        /// location fields and document type.
        /// </summary>
        private void btn_cliente_Click(object sender, EventArgs e)
        {
            using (VELRIVEX.Ambrosia.V1._5.SB.Clientes frm = new VELRIVEX.Ambrosia.V1._5.SB.Clientes())
            {
                frm.pnlTitle.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
                frm.ControlBox = false;
                frm.pnlTitle.Size = new System.Drawing.Size(frm.pnlTitle.Width, 47);

                frm.Id_Cuenta = Globales.gEmpresaId;
                frm.s_Like = "";

                frm.ShowDialog(this);
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    if (!frm.mID.Equals(String.Empty))
                    {
                        txt_nro_documento.Tag = frm.mID;
                        txt_descripcion.Text = frm.mDescripcion;
                        lbl_direccion.Text = frm.mDireccin;
                        txt_nro_documento.Text = frm.mDocumento;
                        btn_cliente.Tag = frm.Id_Cliente;
                        iTipoDocumentoCliente = frm.Id_TipoDocumento;

                        txt_departamento.Text = frm.mDepartamento;
                        txt_provincia.Text = frm.mProvincia;
                        txt_distrito.Text = frm.mDistrito;
                        txt_ubigeo.Text = frm.mUbigeo;
                        txt_tipoDoc.Text = frm.mTipoDocSunat;
                    }
                    else
                    {
                        // OK with an empty ID is treated as no data. The document number box gets
                        // focus and its text is selected for a new entry.
                        SysDialogs_OP.ShowWarningMessage(Language.Resource.SMS_No_Existe_Datos);
                        txt_nro_documento.Focus();
                        txt_nro_documento.SelectAll();
                    }
                }
            }
        }

        private void txt_nro_documento_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes all totals from the selected detail lines. It returns early with labels
        /// unchanged, and without calling Calculate_Charge, when the list is empty. The
        /// accumulators are reset first, so each call starts from zero instead of adding to the
        /// previous result.
        /// </summary>
        private void Calcular_Totales()
        {
            dGravada = 0;
            dimpuesto = 0;
            disc = 0;
            dotros = 0;
            dexonerada = 0;
            dinafecta = 0;
            dgratuitas = 0;
            dDescuentoIGV = 0;
            dDescuento = 0;
            dBolsas = 0;
            if (list_Detalle.Count > 0)
            {
                // These first sums over selected, non-free lines are mostly provisional. Later
                // steps overwrite lbl_subtotal_, lbl_total_ and lbl_total with N2 values, but
                // lbl_igv_ keeps this value. If the discount check returns early, all four keep
                // these values.
                lbl_subtotal_.Text = list_Detalle.FindAll(p => p.IsGratuito == false && p.Det_Seleccion == true).Sum(p => p.Det_SubTotal).ToString("N" + Globales.Decimales_Precio.ToString());
                lbl_igv_.Text = list_Detalle.FindAll(p => p.IsGratuito == false && p.Det_Seleccion == true).Sum(p => p.Det_Igv).ToString("N" + Globales.Decimales_Precio.ToString());
                lbl_total_.Text = list_Detalle.FindAll(p => p.IsGratuito == false && p.Det_Seleccion == true).Sum(p => p.Det_Total).ToString("N" + Globales.Decimales_Precio.ToString());

                lbl_total.Text = (list_Detalle.FindAll(p => p.IsGratuito == false && p.Det_Seleccion == true).Sum(p => p.Det_Total)).ToString("N" + Globales.Decimales_Precio.ToString());

                #region Calcular Gravadas
                // The taxed base takes selected, non-free article lines, excluding Id_Articulo 0,
                // whose Codigo_Impuesto starts with "1". The other buckets below test Imp_CodSunat
                // instead and do not exclude free lines.
                dGravada = (from p in list_Detalle
                            where p.Det_Seleccion && !p.IsGratuito && p.Id_Articulo != 0 && p.Codigo_Impuesto.StartsWith("1")
                            select p.Det_SubTotal
                            ).Sum();
                #endregion Calcular Gravadas
                #region Calcular Exoneradas
                // Exonerated, unaffected and free amounts go into separate buckets according to
                // the Imp_CodSunat text: containing 9997, starting with 9998, or containing 9996.
                dexonerada = (from p in list_Detalle
                              where p.Det_Seleccion && p.Id_Articulo != 0 && p.Imp_CodSunat.Contains("9997")
                              select p.Det_SubTotal).Sum();
                #endregion Calcular Exoneradas
                #region Calcular Inafectas
                dinafecta = (from p in list_Detalle
                             where p.Det_Seleccion && p.Id_Articulo != 0 && p.Imp_CodSunat.StartsWith("9998")
                             select p.Det_SubTotal).Sum();
                #endregion Calcular Inafectas
                #region Calcular Gratuitas
                dgratuitas = (from p in list_Detalle
                              where p.Det_Seleccion && p.Id_Articulo != 0 && p.Imp_CodSunat.Contains("9996")
                              select p.Det_SubTotal).Sum();
                #endregion Calcular Gratuitas
                #region Calcular BOLSAS DE PLASTICO
                // The bag tax adds up the selected article lines, free lines too, so in split mode
                // it covers just the current bill like the other buckets.
                dBolsas = (from p in list_Detalle
                           where p.Det_Seleccion && p.Id_Articulo != 0
                           select p.Total_ICBPer).Sum();
                #endregion Calcular BOLSAS DE PLASTICO
                #region Calcular Impuestos
                // The tax starts as the summed line IGV. A positive discount or disc value
                // replaces it with a percentage of the adjusted taxed base.
                dimpuesto = list_Detalle.FindAll(p => p.IsGratuito == false && p.Det_Seleccion == true)
                                                    .Sum(p => p.Det_Igv);
                // The discount is read from its label and treated as tax-inclusive. A discount
                // larger than a positive total is rejected: an error is shown, the label is reset
                // to "0" and the method exits before the final labels or Calculate_Charge.
                double dDescuentoAux = Globales.ToNullDouble(lbl_descuento_.Text);
                if (dDescuentoAux > 0)
                {
                    if (dDescuentoAux > Globales.ToNullDouble(lbl_total.Text) && Globales.ToNullDouble(lbl_total.Text) > 0)
                    {
                        SysDialogs_OP.ShowErrorMessage(Language.Resource.MSG_Descuento_Mayor_Total);
                        lbl_descuento_.Text = "0";
                        return;
                    }
                    // The discount is first converted to a base without tax and taken off the
                    // taxed amount. For example, with Porcentaje_Impuesto 18 and a discount of
                    // 11.80, the base is 11.80 / 1.18 = 10. A taxed base of 100 becomes 90, and
                    // with disc at zero the tax becomes 90 × 0.18 = 16.20.
                    if (dDescuentoAux / (1 + Globales.Porcentaje_Impuesto / 100.00) <= dGravada)
                        dGravada = dGravada - (dDescuentoAux / (1 + Globales.Porcentaje_Impuesto / 100.00));
                    else
                    {
                        // When the base discount is larger than the taxed amount, the taxed amount
                        // goes to zero and the excess comes off the exonerated bucket. For
                        // example, a base discount of 200 against 100 taxed takes 100 off
                        // exonerated. With no taxed amount at all, the full discount comes off
                        // exonerated without removing tax.
                        double dVariacion = 0;
                        if (dGravada == 0)
                            dVariacion = dDescuentoAux;
                        else
                            dVariacion = dDescuentoAux / (1 + Globales.Porcentaje_Impuesto / 100.00) - dGravada;
                        dGravada = 0;
                        dexonerada -= dVariacion;
                    }
                    dimpuesto = ((dGravada) + disc) * (Globales.Porcentaje_Impuesto / 100.00);
                }
                if (disc > 0)
                {
                    dGravada = dGravada - disc;
                    dimpuesto = ((dGravada) + disc) * (Globales.Porcentaje_Impuesto / 100.00);
                }

                lbl_igv.Text = dimpuesto.ToString("N2");
                lbl_total_icbper.Text = dBolsas.ToString("N2");
                // Subtotal is the sum of all buckets. Total also adds the tax and the bag charge.
                // Both the "_" labels and the main labels get the same two-decimal values.
                lbl_subtotal_.Text = ((dGravada + dexonerada + dinafecta + disc + dotros)).ToString("N2");
                lbl_total_.Text = ((dGravada + dexonerada + dinafecta + disc + dimpuesto + dotros + dBolsas)).ToString("N2");

                lbl_subtotal.Text = ((dGravada + dexonerada + dinafecta + disc + dotros)).ToString("N2");
                lbl_total.Text = ((dGravada + dexonerada + dinafecta + disc + dimpuesto + dotros + dBolsas)).ToString("N2");

                #endregion Calcular Impuestos
                // Updates the amount to charge from the totals just written.
                Calculate_Charge();
            }
        }

        private void txt_nro_documento_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles split-bill mode. A bill with exactly one line cannot be split. Turning the mode
        /// on deselects every line, shows the document selector button and opens it at once.
        /// Turning it off selects every line again and hides the button. Both iDividirCuenta and
        /// isDivided track the mode.
        /// </summary>
        private void btn_dividir_Click(object sender, EventArgs e)
        {
            if (list_Detalle.Count == 1)
            {
                SysDialogs_OP.ShowWarningMessage("No se puede dividir esta cuenta, por que solo tiene 1 Item");
                return;
            }
            if (iDividirCuenta == 0)
            {
                btn_dividir.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
                btn_dividir.Appearance.BackColor2 = System.Drawing.Color.FromArgb(43, 186, 104);
                btn_dividir.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
                btn_dividir.ForeColor = System.Drawing.Color.White;
                iDividirCuenta = 1;
                list_Detalle.ForEach(p => p.Det_Seleccion = false);
                btn_consul_doc.Visible = true;
                isDivided = true;

                btn_consul_doc_Click(sender, EventArgs.Empty);
            }
            else if (iDividirCuenta == 1)
            {
                btn_dividir.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                btn_dividir.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 255);
                btn_dividir.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 126, 0);
                btn_dividir.ForeColor = System.Drawing.Color.FromArgb(255, 126, 0);
                iDividirCuenta = 0;
                btn_consul_doc.Visible = false;
                list_Detalle.ForEach(p => p.Det_Seleccion = true);
                isDivided = false;
            }
        }

        /// <summary>
        /// Passes the detail list to the document dialog, where lines are chosen for this bill.
        /// When the dialog closes, totals are recomputed from the lines' Det_Seleccion flags.
        /// </summary>
        private void btn_consul_doc_Click(object sender, EventArgs e)
        {
            using (VELRIVEX.Ambrosia.V1._5.SB.Consultar_Documentos frm = new VELRIVEX.Ambrosia.V1._5.SB.Consultar_Documentos())
            {
                frm.Text = "Consulta de documentos".ToUpper();
                frm.lst_detalle = list_Detalle;
                frm.ShowDialog(this);
                Calcular_Totales();
            }
        }

        /// <summary>
        /// Sets only the main total, from selected non-free lines with the configured price
        /// decimals. No discount or tax-bucket adjustment is applied, unlike in Calcular_Totales.
        /// </summary>
        private void Calcular_Divididos()
        {
            lbl_total.Text = (list_Detalle.FindAll(p => p.Det_Seleccion == true && p.IsGratuito == false).Sum(p => p.Det_Total)).ToString("N" + Globales.Decimales_Precio.ToString());
        }

        /// <summary>
        /// Clears the chosen payment method and the paid amount, then calls Calculate_Charge so the
        /// amount to charge reflects the reset values.
        /// </summary>
        private void Limpiar()
        {
            Program.Id_Forma_Pago = 0;
            Limpiar_Totales_2();
            lbl_pagado.Text = "0.00";
            Calculate_Charge();
        }

        private void btn_teclado_Click(object sender, EventArgs e)
        {

            // Processes are matched by the keyboard executable's file name without extension.
            string processName = System.IO.Path.GetFileNameWithoutExtension(OnScreenKeyboadApplication);

            Process Proceso = Process.GetProcesses().Where(process => process.ProcessName == processName).FirstOrDefault<Process>();
            //si no está, lo inicia
            if (Proceso == null)
            {
                // On a 64-bit OS, file system redirection is turned off around the launch so the
                // configured path resolves to the real system folder rather than the redirected
                // one. The previous state is kept in oldRedirValue.
                IntPtr oldRedirValue = new IntPtr();
                bool successfull = false;
                //en sistemas operativos de 64 bits es necesario desactivar la redirección del sistema de archivos
                if (Environment.Is64BitOperatingSystem)
                    successfull = Wow64DisableWow64FsRedirection(ref oldRedirValue);

                try
                {
                    // Disposing the Process object only releases its handle. The started keyboard
                    // keeps running.
                    using (Process OnlyForLoading = new Process())
                    {
                        OnlyForLoading.StartInfo.FileName = OnScreenKeyboadApplication;
                        OnlyForLoading.Start();
                    }
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // The keyboard could not be started (not found, or refused).
                    SysDialogs_OP.ShowErrorMessage(ex.Message);
                }
                finally
                {
                    // Redirection is restored only if it was actually disabled, so a failed
                    // disable is never followed by a revert.
                    if (Environment.Is64BitOperatingSystem)
                        if (successfull)
                            Wow64RevertWow64FsRedirection(oldRedirValue);
                }
            }
            else
                SendMessage(Proceso.MainWindowHandle, WM_SYSCOMMAND, (IntPtr)SC_RESTORE, (IntPtr)0);
        }
    }
}
