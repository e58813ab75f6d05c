/*
 * Runs the checkout of a sale when its handler fires. It recalculates totals, checks the document
 * number, and builds a Facturacion record from form controls, terminal settings in Program and
 * company data in Globales. It then adds retention and credit-installment notes, rejects missing
 * company data or zero amounts, and saves the sale with its selected detail lines and payment
 * methods through Business.Facturacion.Insertar. After a successful save it may notify a cloud hub
 * and show SuccessVenta. For document types 1, 2, 4 and 5 with electronic issuing enabled, it
 * builds, serializes and signs the XML, stores the signature and sends the document in the
 * background. It then prints the document and, if configured, the order tickets, reloads the
 * documents and clears the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using VELRIVEX.Control;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;
using VELRIVEX.Language;
using VELRIVEX.GlobalForms;

using System.ComponentModel;
using VELRIVEX.Entities;

namespace VELRIVEX.Ambrosia.V1._5.WF
{
    public partial class Cobrar : FormEditBase
    {
        /// <summary>
        /// Async void handler: the awaits inside run on the UI context, and the outer try/catch is
        /// what reports any error raised after the wait form appears.
        /// </summary>
        private async void Cobrar_Click(object sender, EventArgs e)
        {
            // Totals are recalculated first because the labels and the d-prefixed amount fields
            // read below must reflect the current detail lines.
            this.Calcular_Totales();

            // The document number must have exactly gDigitosRUC characters, after trimming, only
            // when the selected document type equals gId_Factura. This check runs before the wait
            // form is shown, so it returns without closing anything.
            if (Globales.gId_Factura == Globales.ToNullInt32(this.cbo_tipodoc.SelectedValue) && this.txt_nro_documento.Text.Trim().Length !=
                Globales.gDigitosRUC)
            {
                SysDialogs_OP.ShowWarningMessage(Resource.MSG_Ingrese_Ruc_Valido);
                return;
            }

            try
            {
                // From here on, each early return and each error path closes this wait form before
                // showing a message, so the user is not left behind a blocking splash.
                this.splashScreenManager2.ShowWaitForm();

                Facturacion oFacturacion = new Facturacion();

                oFacturacion.Vent_Serie = this.lbl_serie.Text;

                // The client id travels in the Tag of the document-number box, not in its text.
                oFacturacion.Id_Cliente = Globales.ToNullInt32(this.txt_nro_documento.Tag);
                oFacturacion.Id_CondicionPago = Program.Id_Forma_Pago;
                oFacturacion.Id_Documento = Globales.ToNullInt32(this.cbo_tipodoc.SelectedValue);
                oFacturacion.Id_Empleado = Program.Id_Cajero;
                oFacturacion.Id_Empresa = Globales.gEmpresaId;
                oFacturacion.Id_Moneda = Program.Terminales.Id_Moneda;
                oFacturacion.Id_Almacen = Program.Terminales.Id_Almacen;
                oFacturacion.Id_Sede = Program.Terminales.Id_Sede;
                oFacturacion.Id_Lista_Precio = Program.Terminales.Id_ListaPrecio;
                // Year and month are taken from the clock at save time, not from lbl_fecha. The
                // month is unpadded, so March becomes "3".
                oFacturacion.Vent_Anio = DateTime.Now.Year.ToString();
                oFacturacion.Vent_Correlativo = this.lbl_correlativo.Text;
                oFacturacion.Vent_Descripcion = this.txt_descripcion.Text.Trim();
                oFacturacion.Vent_Direccion = this.lbl_direccion.Text;
                // Vent_Fecha is kept as text in Globales.FormatDateTime. The credit branch parses
                // it back with DateTime.Parse, so that format must be readable by the current
                // culture.
                oFacturacion.Vent_Fecha = DateTime.Now.ToString(Globales.FormatDateTime);
                oFacturacion.Vent_FechaDoc = this.lbl_fecha.Text;
                // Vent_Igv, Vent_SubTotal and Vent_Total read here from labels are replaced
                // further down by sums of the form's amount fields.
                oFacturacion.Vent_Igv = (Double)Globales.ToNullDecimal(this.lbl_igv_.Text);
                oFacturacion.Vent_Periodo = DateTime.Now.Month.ToString();
                oFacturacion.Vent_RucCliente = this.txt_nro_documento.Text;
                oFacturacion.Vent_SubTotal = (Double)Globales.ToNullDecimal(this.lbl_subtotal_.Text);
                oFacturacion.Vent_Total = (Double)Globales.ToNullDecimal(this.lbl_total_.Text);
                oFacturacion.Vent_ValorCambio = (Double)Program.Tipo_Cambio_Venta;

                //IsService
                oFacturacion.Vent_IsService = 0;
                //Pendiente Cobro
                oFacturacion.Id_Estado = 50;

                oFacturacion.Id_Pedido = this.Id_Pedido;
                oFacturacion.Id_Terminal = Program.Terminales.ID;
                oFacturacion.Id_Cuenta_Banco = Program.Terminales.Id_Cuenta_Banco;
                // When the seller Tag converts to 0, the cashier is recorded as the seller.
                oFacturacion.Id_Vendedor = Globales.ToNullInt32(this.txt_vendedor.Tag) == 0 ? Program.Id_Cajero : Globales.ToNullInt32(this.txt_vendedor.Tag);
                oFacturacion.Id_Cliente_II = Globales.ToNullInt32(this.btn_cliente.Tag);
                oFacturacion.Vent_Impuesto = true;

                oFacturacion.Id_Turno = Program.Turno_Dia.Id_Turno;
                oFacturacion.Vent_TipoDoc = this.txt_tipoDoc.Text;
                oFacturacion.Codigo_SUNAT = this.sCod_Sunat;
                oFacturacion.Correo_Electronico = this.Correo_Electronico;

                oFacturacion.Id_TipoVenta = Program.Terminales.Id_TipoVenta;
                oFacturacion.Codigo_TipoVenta = Program.Terminales.Codigo_TipoVenta;
                //Guardar en globales valor de tipo de venta
                Globales.sCodigo_TipoVenta = Program.Terminales.Codigo_TipoVenta;
                oFacturacion.Vent_Descuento = Globales.ToNullDecimal(this.lbl_descuento_.Text);

                // A new key is generated on every click, so a retried checkout gets a different
                // Vent_Sincronizado.
                oFacturacion.Vent_Sincronizado = Globales.GenerateKey();

                //Leyendas
                oFacturacion.Vent_Gravadas = (decimal)this.dGravada;
                oFacturacion.Vent_Exoneradas = (decimal)this.dexonerada;
                oFacturacion.Vent_Inafectas = (decimal)this.dinafecta;
                oFacturacion.Vent_Gratuitas = (decimal)this.dgratuitas;
                oFacturacion.Vent_IcbPer = (decimal)this.dBolsas;

                oFacturacion.Vent_Dias = Globales.ToNullInt32(this.textEdit1.Text);

                // Subtotal is the total without dimpuesto and dBolsas. For example, dGravada 100
                // and dimpuesto 18 with all other amounts 0 give a total of 118, an IGV of 18 and
                // a subtotal of 100.
                oFacturacion.Vent_Total = this.dGravada + this.dexonerada + this.dinafecta + this.disc + this.dimpuesto + this.dotros + this.dBolsas;
                oFacturacion.Vent_Igv = this.dimpuesto;
                oFacturacion.Vent_SubTotal = this.dGravada + this.dexonerada + this.dinafecta + this.disc + this.dotros;

                // Each block added to the observations is separated from the one before by a new
                // line. No separator is added when the text is still empty. The blocks go into a
                // copy, so a later failed attempt does not leave them in the typed observations.
                string sObservaciones = this.sObservaciones;
                // The copy keeps this.sObservaciones unchanged, so an early return below leaves
                // the typed text as the user entered it.
                if (sObservaciones.Trim().Length > 0)
                {
                    sObservaciones += string.Format("{0}", Environment.NewLine);
                }
                // Retention applies only to clients flagged with AgenteRetencion. The amount is
                // Vent_Total times gRetencion / 100, and the note shows it with two decimals.
                if (this.AgenteRetencion > 0)
                {
                    if (Globales.gRetencion > 0)
                    {
                        oFacturacion.Vent_PorRetencion = (Double)Globales.gRetencion;
                        oFacturacion.Vent_MontoRetencion = oFacturacion.Vent_Total * (Double)(Globales.gRetencion / 100);
                        if (sObservaciones.Trim().Length > 0)
                        {
                            sObservaciones += string.Format("{0}", Environment.NewLine);
                        }
                        sObservaciones += string.Format("Factura afecta a reteción {0}% - Monto retenido {1}", Globales.gRetencion, oFacturacion.Vent_MontoRetencion.ToString("N2"));
                    }
                    else
                    {
                        // This exit closes the wait form unconditionally, unlike the later exits,
                        // which first check IsSplashFormVisible.
                        this.splashScreenManager2.CloseWaitForm();
                        SysDialogs_OP.ShowWarningMessage("No tiene configurada la retención para este cliente");
                        return;
                    }
                }

                //Si es a Credito Agregar Cuotas
                if (oFacturacion.Id_CondicionPago == 2)
                {

                    if (sObservaciones.Trim().Length > 0)
                    {
                        sObservaciones += string.Format("{0}", Environment.NewLine);
                    }
                    sObservaciones += string.Format("Cuota 001 - Pendiente de pago {0} || F. Vec: {1}",
                       (oFacturacion.Vent_Total - oFacturacion.Vent_MontoRetencion).ToString("N2"),
                       DateTime.Parse(oFacturacion.Vent_Fecha).AddDays(oFacturacion.Vent_Dias).ToString(Globales.FormatDate));

                    oFacturacion.Cuotas.Add(new Facturacion_Cuotas
                    {
                        Cuo_NroCuota = 1,
                        Cuo_Monto = oFacturacion.Vent_Total - oFacturacion.Vent_MontoRetencion,
                        Cuo_FechaVenc = DateTime.Parse(oFacturacion.Vent_Fecha).AddDays(oFacturacion.Vent_Dias).ToString(Globales.FormatDate)
                    });
                }

                // The observations are assigned only after all notes are appended, so the stored
                // text holds the retention and installment blocks in that order.
                oFacturacion.Vent_Observaciones = sObservaciones;
                oFacturacion.mon_simbolo = this.lblMaestro12.Text;
                oFacturacion.name_moneda = this.nNameMoneda;
                oFacturacion.Vent_Hora = DateTime.Now.ToString("HH:mm:ss");

                // MODIFICADO PARA ENVIAR LA PARA SIGNAR DE UBIGEO **

                oFacturacion.EMISOR = new Entidad()
                {
                    Direccion = Globales.gDireccionEmpresa.Trim(),
                    Ruc = Globales.gRucEmpresa.Trim(),
                    NombreLargo = Globales.gNombreEmpresa.Trim(),
                    NombreCorto = Globales.gNombreComercial.Trim(),
                    Ubigeo = new Ubigeo
                    {
                        Concatenado = Globales.gEmpresa_Anexo.Trim()
                    }
                };
                // MODIFICADO PARA ENVIAR LA PARA SIGNAR DE UBIGEO **
                if (Globales.gDireccionEmpresa.Trim().Equals(""))
                {
                    if (this.splashScreenManager2.IsSplashFormVisible)
                    {
                        this.splashScreenManager2.CloseWaitForm();
                    }
                    SysDialogs_OP.ShowErrorMessage(Resource.SMS_Validar_DireccionEmpresa);
                    return;
                }

                if (Globales.gRucEmpresa.Trim().Equals(""))
                {
                    if (this.splashScreenManager2.IsSplashFormVisible)
                    {
                        this.splashScreenManager2.CloseWaitForm();
                    }

                    SysDialogs_OP.ShowErrorMessage(Resource.SMS_Validar_RucEmpresa);
                    return;
                }

                if (Globales.gNombreEmpresa.Trim().Equals(""))
                {
                    if (this.splashScreenManager2.IsSplashFormVisible)
                    {
                        this.splashScreenManager2.CloseWaitForm();
                    }

                    SysDialogs_OP.ShowErrorMessage(Resource.SMS_Validar_NombreEmpresa);
                    return;
                }

                if (Globales.sCodigo_TipoVenta.Trim().Equals(""))
                {
                    if (this.splashScreenManager2.IsSplashFormVisible)
                    {
                        this.splashScreenManager2.CloseWaitForm();
                    }

                    SysDialogs_OP.ShowErrorMessage(Resource.SMS_Validar_TipoVenta);
                    return;
                }

                // For any document type other than 20, a total of zero or less is rejected. So is
                // any detail line with Det_Total of zero or less, whether or not that line is
                // selected.
                if (oFacturacion.Id_Documento != 20)
                {
                    if (oFacturacion.Vent_Total <= 0)
                    {
                        if (this.splashScreenManager2.IsSplashFormVisible)
                        {
                            this.splashScreenManager2.CloseWaitForm();
                        }
                        SysDialogs_OP.ShowErrorMessage("Imposible realizar ventas con monto menor o igual a [cero]");
                        return;
                    }
                    if (this.list_Detalle.Count(p => p.Det_Total <= 0) > 0)
                    {
                        if (this.splashScreenManager2.IsSplashFormVisible)
                        {
                            this.splashScreenManager2.CloseWaitForm();
                        }
                        SysDialogs_OP.ShowErrorMessage("Imposible realizar ventas con articulos con monto [cero]");
                        return;
                    }
                }

                // Every detail line, selected or not, gets a fresh Det_Sincronizado key before
                // insertion.
                this.list_Detalle.ForEach(p => p.Det_Sincronizado = Globales.GenerateKey());

                // Saving happens only for a new record. For any other Estado, nothing is inserted
                // and no message is shown.
                if (this.Estado == EEstado.Nuevo)
                {
                    int gDesdemesa = 0;
                    // Only lines with Det_Seleccion are saved. oFacturacion is passed by ref, and
                    // its ID is used later as the key for the XML record. gDesdemesa is passed by
                    // ref but not read afterwards.
                    int IdTicket = Business.Facturacion.Insertar(ref oFacturacion,
                            this.list_Detalle.FindAll(p => p.Det_Seleccion),
                            ref gDesdemesa,
                            this.list_FormaPago);

                    // A positive return is the saved ticket id; zero or less is treated as a
                    // failed save.
                    if (IdTicket > 0)
                    {

                        if (AppSite.Instance.DataType == VELRIVEX.ConfigManager.DataType.Cloud)
                        {
                            // This runs after the sale is saved. If the hub call throws, its error
                            // is shown and the stored sale is still printed and cleared.
                            try
                            {
                                // The hub receives the company RUC and 0 as arguments.
                                await this._hubProxy.Invoke("SendOrder", new object[] { Globales.gRucEmpresa , 0});
                            }
                            catch (Exception ex)
                            {
                                SysDialogs_OP.ShowErrorMessage(ex.Message);
                            }
                        }

                        if (this.splashScreenManager2.IsSplashFormVisible)
                        {
                            this.splashScreenManager2.CloseWaitForm();
                        }
                        // SuccessVenta opens only when the payment methods sum to a positive
                        // FP_Vuelto. It gets the full detail list, not only the selected lines.
                        if (this.list_FormaPago.Sum(p => p.FP_Vuelto) > 0)
                        {
                            SuccessVenta Frm = new SuccessVenta
                            {
                                oFacturacion = oFacturacion,
                                lstDetalle = this.list_Detalle,
                                lstPagos = this.list_FormaPago
                            };
                            // Show is non-modal with the main menu as owner, so this handler keeps
                            // going. DoEvents lets the window paint before BringToFront.
                            Frm.Show(MainMenu.MainFrom);
                            Application.DoEvents();
                            Frm.BringToFront();
                        }
                        // Only document types 1, 2, 4 and 5 go through electronic issuing; any
                        // other type goes straight to printing.
                        switch (oFacturacion.Id_Documento)
                        {
                            case 1:
                            case 2:
                            case 4:
                            case 5:
                                //Verificar si esta Habilitada
                                if (Globales.gEmisor_Electronico == 1)
                                {
                                    // Fills the oDocumentoElectronico field from the sale and the
                                    // selected lines. That field is the input to
                                    // _documentoXml.Generar just below.
                                    GlobalForms.Kerberos.Generate_Kerberos(oFacturacion, 
                                                                           this.list_Detalle.FindAll(p=> p.Det_Seleccion), 
                                                                           ref this.oDocumentoElectronico);

                                    var documentoResponse = new Kerberos.Exchanges.DocumentoResponse();

                                    try
                                    {
                                        //Contrato y crear trama sin firma
                                        var docEstructura = this._documentoXml.Generar(this.oDocumentoElectronico);

                                        //Transformar Estructura a Xml
                                        var xml = await this._serializador.GenerarXml(docEstructura);

                                        documentoResponse.TramaXmlSinFirma = xml;

                                        // Exito is set only if both generation and serialization
                                        // finish without throwing. Any exception is turned into
                                        // MensajeError and Pila instead of reaching the outer
                                        // catch.
                                        documentoResponse.Exito = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        documentoResponse.MensajeError = ex.Message;
                                        documentoResponse.Pila = ex.StackTrace;
                                        documentoResponse.Exito = false;
                                    }

                                    //Si no se genero un xml retornar error
                                    if (!documentoResponse.Exito)
                                    {
                                        // The sale is already saved at this point. The error is
                                        // shown and the sale is printed and cleared without its
                                        // XML.
                                        SysDialogs_OP.ShowErrorMessage(documentoResponse.MensajeError);
                                        // This break leaves the document-type switch, so signing,
                                        // the XML update and sending are skipped while printing
                                        // still runs.
                                        break;
                                    }

                                    // The unsigned XML is stored first. If signing fails,
                                    // Vent_FileXML keeps the unsigned text and the Sunat_XML
                                    // record is not updated.
                                    oFacturacion.Vent_FileXML = documentoResponse.TramaXmlSinFirma;

                                    var firmaRequest = new Kerberos.Exchanges.FirmadoRequest
                                    {
                                        //Comprobante para firmar
                                        TramaXmlSinFirma = oFacturacion.Vent_FileXML,
                                        //Certificado con el cual se firmara
                                        CertificadoDigital = Globales.gCertificado,
                                        //Clave del certificado
                                        PasswordCertificado = Globales.gCalveCertificado
                                    };
                                    var firmaResponse = new Kerberos.Exchanges.FirmadoResponse();
                                    try
                                    {
                                        //Se firma el comprobante
                                        firmaResponse = await this._certificador.FirmarXml(firmaRequest);

                                        // Exito is forced to true whenever FirmarXml returns
                                        // without throwing, replacing any value the returned
                                        // response carried.
                                        firmaResponse.Exito = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        firmaResponse.MensajeError = ex.Message;
                                        firmaResponse.Pila = ex.StackTrace;
                                        firmaResponse.Exito = false;
                                    }
                                    if (!firmaResponse.Exito)
                                    {
                                        SysDialogs_OP.ShowErrorMessage(firmaResponse.MensajeError);
                                    }
                                    else
                                    {
                                        //Se extrae datos de respuesta de firma
                                        oFacturacion.Vent_FileXML = firmaResponse.TramaXmlFirmado;
                                        oFacturacion.Vent_ResumenFirma = firmaResponse.ResumenFirma;
                                        oFacturacion.Vent_ValorFirma = firmaResponse.ValorFirma;

                                        //Se inserta XML en comprobantes electronicos
                                        Business.Sunat_XML.Actualizar_XML_Sunat(
                                            new Sunat_XML
                                            {
                                                Id_Facturacion = oFacturacion.ID,
                                                Sun_XMLFirmado = oFacturacion.Vent_FileXML,
                                                Sun_Resumen_Firma = oFacturacion.Vent_ResumenFirma,
                                                Sun_Valor_Firma = oFacturacion.Vent_ValorFirma

                                            });


                                        // gPSEId selects the sending route. Route 1 sends only
                                        // when chk_envio is checked, route 2 always sends, and any
                                        // other value sends nothing.
                                        switch (Globales.gPSEId)
                                        {
                                            case 1:
                                                if (this.chk_envio.Checked)
                                                {
                                                    // The worker captures the local oFacturacion, so
                                                    // sending continues in the background while the form
                                                    // prints and clears. An exception in DoWork goes to
                                                    // the completed event's Error property, not to the
                                                    // outer catch.
                                                    var worker = new BackgroundWorker();
                                                    worker.DoWork += (object o, DoWorkEventArgs evt) =>
                                                    {
                                                        //esto se ejecuta en Thread secundario
                                                        oFacturacion.Documento_Electronico.Enviar();

                                                    };
                                                    worker.RunWorkerCompleted += (object o, RunWorkerCompletedEventArgs evt) =>
                                                    {
                                                        //esto se ejecuta en Thread Principal
                                                    };

                                                    worker.RunWorkerAsync();
                                                }                                  
                                                break;
                                            case 2:
                                                // Same background pattern as route 1, but it calls
                                                // Enviar_Optima and does not depend on chk_envio.
                                                var worker2 = new BackgroundWorker();
                                                worker2.DoWork += (object o, DoWorkEventArgs evt) =>
                                                {
                                                    //esto se ejecuta en Thread secundario
                                                    oFacturacion.Documento_Electronico.Enviar_Optima();

                                                };
                                                worker2.RunWorkerCompleted += (object o, RunWorkerCompletedEventArgs evt) =>
                                                {
                                                    //esto se ejecuta en Thread Principal
                                                };

                                                worker2.RunWorkerAsync();
                                                break;
                                            default:
                                                break;
                                        }

                                    }

                                    documentoResponse = null;
                                    firmaResponse = null;
                                }
                                break;
                            default:
                                break;
                        }

                        // Printing uses the saved ticket id and runs whether or not electronic
                        // issuing succeeded.
                        this.Imprimir_Documento(IdTicket);
                        // Documents are reloaded for the still-selected document type before
                        // Limpiar clears the form.
                        this.Load_Documentos(Globales.ToNullInt32(this.cbo_tipodoc.SelectedValue));
                        //Imprimir Comandas
                        if (Globales.iImpresion_Comandas == 1)
                        {
                            // Order tickets are printed only when iImpresion_Comandas is 1 and the
                            // query for this Id_Pedido returns at least one row.
                            List<Comandas> lstDetalleComandas = Business.Ventas.Comandas.Consultar(this.Id_Pedido, 0, 0);
                            if (lstDetalleComandas.Count > 0)
                            {
                                Impresion.Imprimir_Comanda(lstDetalleComandas, false);
                            }
                        }
                        // The form is cleared only after a successful save; on failure the entered
                        // data stays for another attempt.
                        this.Limpiar();
                    }
                    else
                    {
                        if (this.splashScreenManager2.IsSplashFormVisible)
                        {
                            this.splashScreenManager2.CloseWaitForm();
                        }
                        // Reached when Insertar returns zero or less, without an exception.
                        SysDialogs_OP.ShowErrorMessage(Resource.MSG_Error_Grabar_Venta);
                    }
                }
            }
            catch (Exception oError)
            {
                // Any exception inside the try, including one from the awaited hub, serializer or
                // signer calls when not caught locally, ends here. The wait form is closed and the
                // message shown, and the form is not cleared.
                if (this.splashScreenManager2.IsSplashFormVisible)
                {
                    this.splashScreenManager2.CloseWaitForm();
                }
                SysDialogs_OP.ShowErrorMessage(oError.Message);
            }
        }

    }
}
