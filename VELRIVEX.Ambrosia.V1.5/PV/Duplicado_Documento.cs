/*
 * Lists the documents issued at the current terminal for one cashier and date, shows their net
 * total, and prints a duplicate of the row whose print link is clicked. Load fills the grid and
 * then computes the total from the same list. A print click asks for confirmation and reloads the
 * full document by the row's ID. The layout is chosen by the terminal's sale document type: an
 * internal ticket duplicate, or a printed copy of an electronic document with a QR code on one
 * printer type.
 */
using DevExpress.XtraGrid.Views.Grid;
using VELRIVEX.Business;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.GlobalForms;
using VELRIVEX.Language;
using VELRIVEX.Mask;
using VELRIVEX.Utils;
using VELRIVEX.Utils.Imprimir;
using VELRIVEX.Utils.Ventas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5.PV
{
    public partial class Duplicado_Documento : VELRIVEX.Control.FormEditBase
    {
        public Duplicado_Documento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read in Load together with sFecha, so both must be set before the form is shown; they
        /// filter the documents listed for the current terminal.
        /// </summary>
        public int iCajero { get; set; }
        public string sFecha { get; set; }
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// iTipoxxx
        /// 0= Venta
        /// 1= Caja
        /// 2= Delivery
        /// 3= Consulta
        /// </summary>
        public int iConsulta { get; set; }

        //Event
        private void Duplicado_Documento_Load(object sender, EventArgs e)
        {
            // Any value above 0 hides the print-link column, so only mode 0 (or a negative value)
            // can print from this form.
            if (this.iConsulta > 0)
            {
                gridColumn12.Visible = false;
            }
            // The data source is the List of Facturacion that Calcular_Totales casts back, so
            // Calcular_Totales must run after this assignment.
            grv_listado.DataSource = VELRIVEX.Business.Facturacion.Consultar_Documentos_Terminal(Program.Terminales.ID, this.iCajero, sFecha);
            grv_listado.RefreshDataSource();

            this.Calcular_Totales();
        }

        //imprimir documentos
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Cells are matched by their repository editor's name, so only the column using
            // lnk_Print starts a print. Clicks on every other column are ignored.
            if (e.Column.ColumnEditName == lnk_Print.Name)
            {
                Imprimir_Documento();
            }
        }

        /// <summary>
        /// Relies on the grid's DataSource being the List set in Load. Rows with Id_Estado 51 are
        /// never counted. Rows with Id_Documento 4 are subtracted and all other rows are added.
        /// </summary>
        private void Calcular_Totales()
        {
            var _documentos = (List<VELRIVEX.Entities.Ventas.Facturacion>)grv_listado.DataSource;
            // Example: active rows 100 (cash) and 50 (condition 2), an active type-4 note of 30,
            // and an inactive row of 20 give soles 100, credito 50 and nota_credito 30.
            double soles = _documentos.FindAll(p => p.Id_CondicionPago != 2 && p.Id_Estado != 51 && p.Id_Documento != 4).Sum(p => p.Vent_Total);
            double nota_credito = _documentos.FindAll(p => p.Id_Estado != 51 && p.Id_Documento == 4).Sum(p => p.Vent_Total);
            // Credit rows leave out inactive rows and credit notes too; active notes are only
            // subtracted, whatever their payment condition.
            double credito = _documentos.FindAll(p => p.Id_CondicionPago == 2 && p.Id_Estado != 51 && p.Id_Documento != 4).Sum(p => p.Vent_Total);
            // With the example above the label shows (100 + 50) - 30 = 120.00. An empty list shows
            // 0.00.
            lbl_total.Text = ((soles + credito) - nota_credito).ToString("N2");
        }

        /// <summary>
        /// Id_Estado
        /// 50-Activo
        /// 51-Inactivo
        /// Id_Documento
        /// 1-Factura
        /// 3-Boletas
        /// 4-Nota de Credito
        /// es un ticket interno
        /// </summary>
        private void Imprimir_Documento()
        {


            if (SysDialogs.ShowQueseMessage(Resource.MSG_Imprimir_Documento))
            {
                // The focused row's ID is read before querying, so the printed document is the row
                // that was clicked when RowCellClick fires on it.
                var _facturacion = (VELRIVEX.Business.Facturacion.Consultar(Globales.ToNullInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID")))).FirstOrDefault();
                // The global printer id is set to the terminal's printer before any Imprimir
                // helper is called.
                Globales.Id_Impresora = Program.Terminales.Impresora.ID;
                // The printer route and port come from the terminal's entry for the sale document
                // type, not the row's type. If the terminal has no such entry, nothing is printed
                // and no message is shown.
                Documentos_Terminal doc = Program.Documentos_Terminal.Find(p => p.Id_Documento == Program.Id_Documento_Venta);
                if (doc != null)
                {
                    // The name of the row's document type (the sale type's when the terminal does
                    // not list it) plus a trailing space is used both as the heading and as the
                    // prefix of the series-number line.
                    string sDocumento = (Program.Documentos_Terminal.Find(p => p.Id_Documento == _facturacion.Id_Documento) ?? doc).Doc_Abreviado + " ";
                    var printer = new Ticket(Program.Terminales.Impresora.Tipo_Impresora.ID, doc.Ser_RutaImpresora, doc.Id_Tipo_Puerto);
                    // The layout depends on the terminal's sale document type. A row of another
                    // type still uses the ticket layout here, with only its heading taken from
                    // sDocumento.
                    if (Program.Id_Documento_Venta == (int)Enum_Documentos_SUNAT.TicketInterno/*Id_Documento = 6 es Ticket Interno*/)
                    {
                        // Printer type 101 is the only type that gets the logo file here and, in
                        // the electronic branch, the QR code.
                        if (Program.Terminales.Impresora.Tipo_Impresora.ID == 101)
                        {
                            printer.ImagePath = Environment.CurrentDirectory + "\\LOGO_TICKET.bmp";
                        }

                        // This branch does not check Ser_RutaImpresora, unlike the electronic
                        // branch.
                        printer.TextoCentro("*** D U P L I C A D O ***", false, false);
                        Imprimir.Crear_Encabezado(printer, _facturacion.Tienda);
                        printer.TextoExtremos(DateTime.Now.ToString("dd/MM/yyyy HH:mm"), sDocumento + _facturacion.Vent_Serie + "-" + _facturacion.Vent_Correlativo);
                        printer.lineasGuio();
                        printer.EncabezadoVenta();
                        printer.lineasGuio();
                        // Both branches print the items through Cargar_Documento. This branch
                        // passes 0 as the last argument, and the electronic branch passes 1.
                        Imprimir.Cargar_Documento(_facturacion.ID, printer, _facturacion, 0);
                        printer.TextoCentro(string.Format("Cajero : {0}", _facturacion.name_Cajero), false, false);
                        printer.TextoCentro(string.Format("Vendedor : {0}", _facturacion.name_Vendedor), false, false);
                        printer.NewLine();
                        // The footer lines are printed only when they are not empty.
                        if (!Globales.gPie_Texto_1.Equals(""))
                        {
                            printer.TextoCentro(Globales.gPie_Texto_1, false, false);
                        }
                        if (!Globales.gPie_Texto_2.Equals(""))
                        {
                            printer.TextoCentro(Globales.gPie_Texto_2, false, false);
                        }
                        // Each printing branch ends by calling CortaTicket and then
                        // ImprimirTicket.
                        printer.CortaTicket();
                        printer.ImprimirTicket();
                    }
                    else if (!doc.Ser_RutaImpresora.Equals(""))
                    {
                        // When the electronic-issuer flag is not 1, a sale type other than
                        // internal ticket prints nothing and shows no warning.
                        if (Globales.gEmisor_Electronico == 1)
                        {
                            if (Program.Terminales.Impresora.Tipo_Impresora.ID == 101)
                            {
                                printer.ImagePath = Environment.CurrentDirectory + "\\LOGO_TICKET.bmp";
                            }

                            Imprimir.Crear_Encabezado(printer, _facturacion.Tienda);
                            printer.NewLine();
                            printer.TextoCentro(sDocumento, false, true);
                            printer.TextoCentro(_facturacion.Vent_Serie + "-" + _facturacion.Vent_Correlativo, false, true);
                            printer.TextoIzquierda(string.Format("F. Emision: {0} Hora: {1}", _facturacion.Vent_Fecha, _facturacion.Vent_Hora));
                            printer.TextoIzquierda(string.Format("F. Duplicado: {0} Hora: {1}", DateTime.Now.ToString("dd/MM/yyyy"), DateTime.Now.ToString("HH:mm")));
                            // The client block is printed when there is either a tax number or a
                            // name. Otherwise only one separator line is printed, which keeps the
                            // item header spaced the same way.
                            if (!string.IsNullOrEmpty(_facturacion.Vent_RucCliente) || !string.IsNullOrEmpty(_facturacion.Vent_Descripcion))
                            {
                                printer.lineasGuio();
                                // An 8-character number is labelled D.N.I., for example
                                // "12345678". Any other length, including 11 digits or a null
                                // value (read as ""), is labelled R.U.C.
                                string sDocIdentidad = (_facturacion.Vent_RucCliente ?? "").Trim().Length == 8 ? "D.N.I." : "R.U.C.";
                                printer.TextoIzquierda(string.Format("{0} : {1}", sDocIdentidad, _facturacion.Vent_RucCliente));
                                printer.TextoIzquierda(string.Format("Razón social   : {0}", _facturacion.Vent_Descripcion));
                                printer.TextoIzquierda(string.Format("Direccion      : {0}", _facturacion.Vent_Direccion));
                                printer.lineasGuio();
                            }
                            else
                            {
                                printer.lineasGuio();
                            }

                            printer.EncabezadoVenta();
                            printer.lineasGuio();

                            Imprimir.Cargar_Documento(_facturacion.ID, printer, _facturacion, 1);

                            printer.TextoCentro(string.Format("Cajero : {0}", _facturacion.name_Cajero), false, false);
                            printer.TextoCentro(string.Format("Vendedor : {0}", _facturacion.name_Vendedor), false, false);
                            printer.lineasGuio();
                            printer.NewLine();
                            // The document's stored Vent_ResumenFirma value is printed as it is,
                            // centred below the cashier and seller lines.
                            printer.TextoCentro(_facturacion.Vent_ResumenFirma, false, false);
                            printer.NewLine();
                            printer.TextoCentro("Representacion Impresa de la:", false, false);
                            printer.TextoCentro(sDocumento, false, false);
                            if (!Globales.gEmailEmpresa.Equals(""))
                            {
                                printer.TextoCentro("Para consultar el documento Ingrese a:", false, false);
                                printer.TextoCentro(Globales.gEmailEmpresa, false, false);
                            }
                            if (Program.Terminales.Impresora.Tipo_Impresora.ID == 101)
                            {
                                // The QR text is pipe-delimited and ends with a trailing pipe. Its
                                // fields are the company RUC, the fixed 6, series, correlative,
                                // IGV, total in N2 format, document date, client document type and
                                // client number.
                                string sCadenaQR = string.Format("{0}|6|{1}|{2}|{3}|{4}|", Globales.gRucEmpresa, _facturacion.Vent_Serie, _facturacion.Vent_Correlativo, _facturacion.Vent_Igv, _facturacion.Vent_Total.ToString("N2"))
                                    + string.Format("{0}|{1}|{2}|", _facturacion.Vent_FechaDoc, _facturacion.Vent_TipoDoc, _facturacion.Vent_RucCliente);
                                printer.PrintQR = sCadenaQR;
                            }
                            printer.NewLine();
                            if (!Globales.gPie_Texto_1.Equals(""))
                            {
                                printer.TextoCentro(Globales.gPie_Texto_1, false, false);
                            }
                            if (!Globales.gPie_Texto_2.Equals(""))
                            {
                                printer.TextoCentro(Globales.gPie_Texto_2, false, false);
                            }

                            printer.CortaTicket();
                            printer.ImprimirTicket();
                        }
                    }
                    else SysDialogs.ShowWarningMessage(Resource.MSG_Impresora_Vacia);
                }
            }
        }

    }
}
