/*
 * Builds and prints text tickets for orders: a pre-account, a delivery order and comandas. Each
 * method loads its data through Pedido.Consultar or the comanda entity and creates a Ticket from a
 * printer type, route and port. It writes lines in a fixed order (header, separators, item lines,
 * footer), then cuts and sends the ticket. Item lines come from the shared Cargar_Pedido and
 * Cargar_Comanda helpers, which write into the same Ticket. The printer comes from
 * AppConfig.XML_Parameter, except in the list overload of Imprimir_Comanda, where each
 * product-print entry may name its own printer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using VELRIVEX.Business;
using VELRIVEX.Utils;

using Vg = VELRIVEX.Utils.Globales;

namespace VELRIVEX.Ambrosia.V1._5
{
    public class Impresion
    {
        /// <summary>
        /// Prints the pre-account for an order. Three gates apply in order. The order must exist,
        /// or nothing happens and no message is shown. It must have an employee id above zero. A
        /// printer route must be configured. Failing either of the last two gates shows a warning
        /// instead.
        /// </summary>
        public static void Imprimir_PreCuenta(int Id_Pedido)
        {
            var oOrden = Pedido.Consultar(Id_Pedido).FirstOrDefault();

            if (oOrden != null)
            {
                if (oOrden.Id_Empleado > 0)
                {
                    if (!AppConfig.XML_Parameter.RutaImpresora.Equals(""))
                    {
                        // The ticket targets the default printer from the XML parameters, and the
                        // same construction is repeated in the methods below.
                        var Imp = new Utils.Imprimir.Ticket(AppConfig.XML_Parameter.Tipo_Impresora, AppConfig.XML_Parameter.RutaImpresora, AppConfig.XML_Parameter.Tipo_Puerto);
                        // LOGO_TICKET.bmp from the current working directory is set as the ticket
                        // image only when the configured printer type is 101.
                        if (AppConfig.XML_Parameter.Tipo_Impresora == 101)
                        {
                            string pathImagenLogo = System.Environment.CurrentDirectory + @"\LOGO_TICKET.bmp";
                            Imp.ImagePath = pathImagenLogo;
                        }

                        // The shared header is written before anything else, so it always opens
                        // the ticket.
                        VELRIVEX.GlobalForms.Imprimir.Crear_Encabezado(Imp);
                        Imp.lineasGuio();
                        Imp.TextoCentro("PRE-CUENTA", false, false);
                        Imp.NewLine();
                        Imp.TextoIzquierda(string.Format("Pedido    : {0}", oOrden.Orpe_NroCorrelativo));
                        Imp.TextoIzquierda(string.Format("Fecha     : {0}", DateTime.Now.ToString("dd/MM/yyyy HH:mm")));
                        Imp.TextoIzquierda(string.Format("Caja      : {0}", Globales.gUsuario));
                        Imp.TextoIzquierda(string.Format("Mesero    : {0}", oOrden.ApellidosNombres));
                        Imp.TextoIzquierda(string.Format("Cliente   : {0}", oOrden.Ane_NroDocumento));
                        Imp.TextoIzquierda("Descuento : ");
                        Imp.TextoIzquierda(string.Format("T/Cambio  : {0}", Program.Tipo_Cambio_Venta));
                        Imp.TextoIzquierda(string.Format("Piso      : {0}", oOrden.sNroPiso));
                        Imp.TextoIzquierda(string.Format("Mesa(s)   : {0}", oOrden.sNroMesas));
                        Imp.lineasGuio();
                        // The column header must come before Cargar_Pedido, which appends the
                        // order's item lines to this same ticket.
                        Imp.EncabezadoVenta();
                        Imp.lineasGuio();

                        //Carga los acrticulos del Pedido
                        VELRIVEX.GlobalForms.Imprimir.Cargar_Pedido(oOrden.ID, Imp);
                        Imp.lineasGuio();
                        // The company name and R.U.C lines are fixed dash placeholders, not order
                        // data.
                        Imp.TextoIzquierda("Razón social   : -----------------------");
                        Imp.TextoIzquierda("               : -----------------------");
                        Imp.TextoIzquierda("R.U.C          : -----------------------");
                        Imp.lineasGuio();
                        Imp.NewLine();
                        // Each footer text from Globales is printed only when it is not empty.
                        if (!Vg.gPie_Texto_1.Equals(""))
                        {
                            Imp.TextoCentro(Vg.gPie_Texto_1, false, false);
                        }
                        if (!Vg.gPie_Texto_2.Equals(""))
                        {
                            Imp.TextoCentro(Vg.gPie_Texto_2, false, false);
                        }
                        Imp.NewLine();
                        Imp.TextoCentro("ESTE DOCUMENTO NO ES UN COMPROBANTE DE PAGO, ES UN PRELIINAR DE SU CUENTA", false, false);
                        // The cut is added before ImprimirTicket sends the ticket, the same
                        // closing order used by every method here.
                        Imp.CortaTicket();
                        Imp.ImprimirTicket();
                    }
                    else SysDialogs_OP.ShowWarningMessage("No se seleccionó ninguna impresora");
                }
                else SysDialogs_OP.ShowWarningMessage("Opción no habilitada, solo se pueden imprimir las ordenes con estado Atendida");
            }
        }

        #region Orden Delivery

        /// <summary>
        /// Prints a delivery order ticket whenever the order exists. Unlike the pre-account, it
        /// checks neither the employee id nor an empty printer route. A missing order returns
        /// silently.
        /// </summary>
        public static void Imprimir_Orden_Delivery(int Id_Pedido)
        {
            var oOrden = Pedido.Consultar(Id_Pedido).FirstOrDefault();

            if (oOrden != null)
            {
                var Imp = new Utils.Imprimir.Ticket(AppConfig.XML_Parameter.Tipo_Impresora, AppConfig.XML_Parameter.RutaImpresora, AppConfig.XML_Parameter.Tipo_Puerto);
                if (AppConfig.XML_Parameter.Tipo_Impresora == 101)
                {
                    string pathImagenLogo = System.Environment.CurrentDirectory + @"\LOGO_TICKET.bmp";
                    Imp.ImagePath = pathImagenLogo;
                }

                VELRIVEX.GlobalForms.Imprimir.Crear_Encabezado(Imp);
                Imp.lineasGuio();
                Imp.TextoCentro("ORDEN DELIVERY", false, false);
                Imp.TextoExtremos(DateTime.Now.ToString("dd/MM/yyyy HH:mm"), "Nro: " + oOrden.Orpe_NroCorrelativo);
                Imp.EncabezadoVenta();
                Imp.lineasGuio();
                //Carga los acrticulos del Pedido
                VELRIVEX.GlobalForms.Imprimir.Cargar_Pedido(oOrden.ID, Imp, 1);
                Imp.lineasGuio();
                Imp.TextoIzquierda(string.Format("Nro. Documento : {0}", oOrden.Ane_NroDocumento));
                Imp.TextoIzquierda(string.Format("Razón social   : {0}", oOrden.Ane_Descripcion));
                Imp.TextoIzquierda(string.Format("Dirección      : {0}", oOrden.Ane_Direccion));
                // Phone, reference and remarks lines are skipped when null or empty, so the ticket
                // length varies with the customer data.
                if (!string.IsNullOrEmpty(oOrden.Ane_Telefono))
                {
                    Imp.TextoIzquierda(string.Format("Teléfono       : {0}", oOrden.Ane_Telefono));
                }
                if (!string.IsNullOrEmpty(oOrden.Ane_DireccionRef))
                {
                    Imp.TextoIzquierda(string.Format("Referencia     : {0}", oOrden.Ane_DireccionRef));
                }

                if (!string.IsNullOrEmpty(oOrden.Orpe_Observaciones))
                {
                    Imp.TextoIzquierda(string.Format("Observaciones  : {0}", oOrden.Orpe_Observaciones));
                }

                Imp.lineasGuio();
                Imp.NewLine();
                Imp.TextoCentro(string.Format("Atendido por : {0}", oOrden.ApellidosNombres), false, false);
                Imp.TextoCentro(string.Format("Usuario : {0}", Globales.gUsuario), false, false);
                Imp.NewLine();
                if (!Vg.gPie_Texto_1.Equals(""))
                {
                    Imp.TextoCentro(Vg.gPie_Texto_1, false, false);
                }
                if (!Vg.gPie_Texto_2.Equals(""))
                {
                    Imp.TextoCentro(Vg.gPie_Texto_2, false, false);
                }
                Imp.NewLine();
                Imp.NewLine();
                Imp.TextoCentro("ESTE NO ES UN COMPROBANTE DE PAGO", false, false);
                Imp.CortaTicket();
                Imp.ImprimirTicket();
            }
        }

        #endregion

        /// <summary>
        /// Prints one comanda. When Vg.iImpresion_Productos is 1, the work goes to the list
        /// overload, which routes by product printer. Otherwise, a single ticket with all of the
        /// comanda's lines goes to the default printer.
        /// </summary>
        public static void Imprimir_Comanda(VELRIVEX.Entities.Ventas.Comandas oComanda)
        {
            /// Pregunta si la ImpreComanda es de tipo X IMPRESORA
            if (Vg.iImpresion_Productos == 1)//Impresion por impresora
            {
                // Wrapping the comanda in a one-item list reuses the per-printer logic, and the
                // return keeps the default-printer ticket from also printing.
                List<Entities.Ventas.Comandas> lComandas = new List<Entities.Ventas.Comandas> { oComanda };
                Imprimir_Comanda(lComandas);
                return;
            }

            if (!AppConfig.XML_Parameter.RutaImpresora.Equals(""))
            {
                // The order is read only for the address and phone lines.
                var oOrden = Pedido.Consultar(oComanda.Id_Pedido).FirstOrDefault();

                var Imp = new Utils.Imprimir.Ticket(AppConfig.XML_Parameter.Tipo_Impresora, AppConfig.XML_Parameter.RutaImpresora, AppConfig.XML_Parameter.Tipo_Puerto);
                if (AppConfig.XML_Parameter.Tipo_Impresora == 101)
                {
                    string pathImagenLogo = System.Environment.CurrentDirectory + @"\LOGO_TICKET.bmp";
                    Imp.ImagePath = pathImagenLogo;
                }

                Imp.lineasGuio();
                Imp.TextoCentro("C O M A N D A", true, true);
                // The left text is Com_Fecha passed through Vg.RevokeReverse, followed by
                // Com_Hora, and the comanda number goes on the right.
                Imp.TextoExtremos(Vg.RevokeReverse(oComanda.Com_Fecha.ToString()) + " " + oComanda.Com_Hora, "Nro: " + oComanda.Com_Correlativo);
                Imp.lineasGuio();

                if (!string.IsNullOrEmpty(oOrden.Ane_Direccion))
                {
                    Imp.TextoIzquierda(string.Format("Dirección      : {0}", oOrden.Ane_Direccion));
                }
                if (!string.IsNullOrEmpty(oOrden.Ane_Telefono))
                {
                    Imp.TextoIzquierda(string.Format("Teléfono       : {0}", oOrden.Ane_Telefono));
                }
                Imp.lineasGuio();

                Imp.EncabezadoComanda();
                Imp.lineasGuio();

                // Loads every line of this comanda by its ID, without the product filter used in
                // the list overload.
                VELRIVEX.GlobalForms.Imprimir.Cargar_Comanda(oComanda.ID, Imp);

                Imp.lineasGuio();
                Imp.NewLine();
                Imp.TextoCentro(string.Format("Atendido por : {0}", oComanda.Mozo), false, false);
                Imp.TextoCentro(string.Format("Usuario : {0}", Globales.gUsuario), false, false);

                Imp.CortaTicket();
                Imp.ImprimirTicket();
            }
            else SysDialogs_OP.ShowWarningMessage("No se seleccionó ninguna impresora");

        }



        /// <summary>
        /// Prints one ticket per comanda and per non-Android product-print entry. For example, two
        /// comandas with two such entries each give up to four tickets. bEliminado adds an
        /// annulment banner, and a non-null lDetalle replaces the lines loaded by comanda and
        /// product.
        /// </summary>
        public static void Imprimir_Comanda(List<Entities.Ventas.Comandas> lComanda, bool bEliminado = false, List<Entities.Ventas.Detalle_Orden_Pedido> lDetalle = null)
        {
            Utils.Imprimir.Ticket Imp = null;
            foreach (Entities.Ventas.Comandas c in lComanda)
            {
                // Entries whose Imp_IsAndroid is not 0 are left out here and get no ticket from
                // this method.
                foreach (Entities.Ventas.Producto_Impresion impreComanda in c.lImpresiones.FindAll(p => p.Imp_IsAndroid == 0))
                {
                    // Resetting for each entry keeps a previous entry's ticket from being reused
                    // when this entry's printer is offline or missing.
                    Imp = null;

                    // An entry's own route wins, and the configured default printer is used only
                    // when the entry's route is empty.
                    if (!impreComanda.Imp_Ruta.Equals("") && impreComanda.Imp_IsAndroid == 0)
                    {
                        // An offline printer leaves Imp null, so the entry is skipped without a
                        // message.
                        if (GlobalForms.Helper.EstaEnLineaLaImpresora(impreComanda.Imp_Ruta))
                        {
                            Imp = new Utils.Imprimir.Ticket(impreComanda.Impresora.Tipo_Impresora.ID, impreComanda.Imp_Ruta, impreComanda.Id_Puerto);
                        }

                    }
                    else if (!AppConfig.XML_Parameter.RutaImpresora.Equals(""))
                    {
                        if (GlobalForms.Helper.EstaEnLineaLaImpresora(AppConfig.XML_Parameter.RutaImpresora))
                        {
                            Imp = new Utils.Imprimir.Ticket(AppConfig.XML_Parameter.Tipo_Impresora, AppConfig.XML_Parameter.RutaImpresora, AppConfig.XML_Parameter.Tipo_Puerto);
                        }
                    }
                    else SysDialogs_OP.ShowWarningMessage("No se seleccionó ninguna impresora");


                    // Imp is null when the chosen printer was offline or no route was set, and in
                    // that case nothing is printed for this entry.
                    if (Imp != null)
                    {
                        Imp.lineasGuio();
                        Imp.TextoCentro("C O M A N D A", true, true);
                        if (bEliminado)
                        {
                            Imp.TextoCentro("**** A N U L A C I O N *****", true, true);
                        }
                        Imp.TextoExtremos(Vg.RevokeReverse(c.Com_Fecha.ToString()) + " " + c.Com_Hora, "Nro: " + c.Com_Correlativo);
                        Imp.lineasGuio();

                        Imp.EncabezadoComanda_II();
                        Imp.lineasGuio();

                        // Without lDetalle, only this comanda's lines for the entry's Id_Producto
                        // are loaded, so each printer gets its own products.
                        if (lDetalle == null)
                        {
                            VELRIVEX.GlobalForms.Imprimir.Cargar_Comanda(c.ID, impreComanda.Id_Producto, Imp);
                        }
                        else
                        {
                            // With lDetalle, every entry's ticket receives the same given list,
                            // whatever product the entry is for.
                            VELRIVEX.GlobalForms.Imprimir.Cargar_Comanda(lDetalle, Imp);
                        }

                        Imp.lineasGuio();
                        Imp.NewLine();
                        Imp.TextoCentro(string.Format("Atendido por : {0}", c.Mozo), false, false);
                        Imp.TextoCentro(string.Format("Usuario : {0}", Globales.gUsuario), false, false);
                        Imp.CortaTicket();
                        Imp.ImprimirTicket();
                    }
                }
            }
        }
    }
}
