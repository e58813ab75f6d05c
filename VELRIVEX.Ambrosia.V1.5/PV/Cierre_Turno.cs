/*
 * Builds the text of a partial shift-close (X) ticket for the current terminal and shows it in a
 * preview box, with a button to send it to the printer. Callers set the public properties before
 * the form loads, because Load reads them to preselect the worker, the date and whether the
 * filters stay locked. Load then fills the list of document types to summarize and calls the query
 * handler itself, so the preview appears at once. The query handler creates a new ticket, appends
 * sections from several business queries in a fixed order and copies its text into the preview.
 * The print and closing handlers reuse that same ticket.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VELRIVEX.Business;
using VELRIVEX.ConfigManager;
using VELRIVEX.Control;
using VELRIVEX.Entities;
using VELRIVEX.Entities.Finanzas;
using VELRIVEX.GlobalForms;
using VELRIVEX.Language;
using VELRIVEX.Utils;
using VELRIVEX.Utils.Ventas;
using Empresa_ = VELRIVEX.Entities.General.Empresa;
using Sucursal = VELRIVEX.Entities.General.Sucursal;
namespace VELRIVEX.Ambrosia.V1._5.PV
{
    public partial class Cierre_Turno : FormEditBase
    {
        #region Variables
        /// <summary>
        /// Ticket built by the last query. Printing and closing act on this instance, so it must
        /// already exist; Load guarantees that by running the query handler before the user can
        /// press Print.
        /// </summary>
        private Utils.Imprimir.Ticket oTicket;
        #endregion
        /// <summary>
        /// Document types that each get a summary section, filled in Load. Their order here is the
        /// order the sections appear on the ticket.
        /// </summary>
        List<VELRIVEX.Entities.Item> lst_Documentos = new List<Item>();
        public Cierre_Turno()
        {
            InitializeComponent();
        }
        #region Propiedades
        /// <summary>
        /// When 0, Load locks the worker and date filters and hides the turn selector and the
        /// Consult button. When 1, the ticket starts with a duplicate banner.
        /// </summary>
        public int iConsulta { get; set; }
        /// <summary>
        /// Worker preselected in the worker combo on load. It is assigned even when that combo is
        /// hidden.
        /// </summary>
        public int iTrabajador { get; set; }
        /// <summary>
        /// Date shown in the date picker on load. The queries use it as their day filter.
        /// </summary>
        public DateTime dFechaCierre { get; set; }
        /// <summary>
        /// Series text printed in the ticket header. It is only displayed, never used in a query.
        /// </summary>
        public string sSerieDocumento { get; set; }
        #endregion
        #region Eventos
        private void Cierre_Turno_Load(object sender, EventArgs e)
        {
            // A value of 1 lets the close be filtered by worker, so the employee combo is shown
            // and filled. Any other value hides the combo and shows the terminal description in
            // its place.
            if (Program.Terminales.Ter_CierreTrabajador == 1)
            {
                lblMaestro1.Visible = true;
                cbo_trabajador.Visible = true;
                lblMaestro4.Visible = false;
                cbo_trabajador.LoadComboDt(Business.Comunes.Consultar_Empleados(Globales.gEmpresaId), "ID", "Emple_ApellidosNombres");
            }
            else
            {
                lblMaestro1.Visible = false;
                cbo_trabajador.Visible = false;
                lblMaestro4.Visible = true;
                lblMaestro4.Text = Program.Terminales.Ter_Descripcion;
            }
            // The selected values are assigned after the combos are loaded. An item can only be
            // selected once its list exists.
            cbo_turn.LoadComboAll(Business.Comunes.Search_Turn(Program.Terminales.Id_Sede), "Codigo", "Nombre");
            cbo_turn.SelectedValue = Program.Turno_Dia.Id_Turno.ToString();
            cbo_trabajador.SelectedValue = iTrabajador;
            dtp_fecha.Value = dFechaCierre;

            // With the filters disabled and the Consult button hidden, the only query that runs is
            // the one Load triggers, using the values passed in.
            if (iConsulta == 0)
            {
                cbo_trabajador.Enabled = false;
                dtp_fecha.Enabled = false;
                cbo_turn.Visible = false;
                lblMaestro3.Visible = false;
                btn_consultar.Visible = false;
            }

            // Each item pairs a section title with a document type id. The id is passed to the
            // summary query for that type.
            lst_Documentos.Add(new Item {Nombre = "RESUMEN NOTA DE VENTAS X", ID = Globales.ToNullInt32(Enum_Documentos_SUNAT.NotaDeVenta) });
            lst_Documentos.Add(new Item { Nombre = "RESUMEN BOLETAS X", ID = Globales.ToNullInt32(Enum_Documentos_SUNAT.Boleta) });
            lst_Documentos.Add(new Item { Nombre = "RESUMEN FACTURAS X", ID = Globales.ToNullInt32(Enum_Documentos_SUNAT.Factura) });

            // Builds the preview right away. This also creates the ticket that the print and
            // closing handlers depend on.
            btn_consultar_Click(sender, EventArgs.Empty);
        }
        private void btn_consultar_Click(object sender, EventArgs e)
        {
            // A new ticket is created on every query, so text from an earlier query is dropped.
            // Printer type 101 also gets a logo bitmap from the current working directory.
            oTicket = new Utils.Imprimir.Ticket(Utils.AppConfig.XML_Parameter.Tipo_Impresora, Utils.AppConfig.XML_Parameter.RutaImpresora, Utils.AppConfig.XML_Parameter.Tipo_Puerto);
            if (Utils.AppConfig.XML_Parameter.Tipo_Impresora == 101)
            {
                oTicket.ImagePath = Environment.CurrentDirectory + @"\LOGO_TICKET.bmp";
            }
            // The duplicate banner is written before the header, so it prints at the very top.
            if (iConsulta == 1) { oTicket.TextoCentro("*** D U P L I C A D O ***", false, true); }
            Imprimir.Crear_Encabezado(oTicket, null);
            oTicket.lineasIgual();
            oTicket.TextoCentro("CIERRE PARCIAL (X)", false, true);
            oTicket.NewLine();
            // The turn is shown by its combo text, while the queries below use its selected value.
            oTicket.TextoExtremos(string.Format("Fecha : {0}", dtp_fecha.Value.ToShortDateString()), string.Format("Turno : # {0}", cbo_turn.Text));
            oTicket.TextoExtremos(string.Format("Serie : {0}", sSerieDocumento), string.Format("Hora : {0}", DateTime.Now.ToString("HH:mm:ss")));
            oTicket.NewLine();

            //movimientos de STOCK

            oTicket.TextoCentro("VENTAS Y STOCK", false, false);
            oTicket.lineasGuio();
            // Every query in this method passes the date as a "dd/MM/yyyy" string. This one also
            // filters by terminal, worker and the terminal's warehouse.
            var movStock = Business.Cierre_Turno.Consultar_Movimientos_Ventas(Globales.ToNullInt32(cbo_turn.SelectedValue), Program.Terminales.Id_Sede, dtp_fecha.Value.ToString("dd/MM/yyyy"), Program.Terminales.ID, Globales.ToNullInt32(cbo_trabajador.SelectedValue), Program.Terminales.Id_Almacen);
            oTicket.EncabezadoVentasStock();
            Imprimir.Cargar_Movimientos_Stock(movStock, oTicket);
            oTicket.NewLine();
            oTicket.NewLine();

            DataTable dt;
            foreach (var item in lst_Documentos)
            {
                dt = Business.Cierre_Turno.Consultar_Documentos_Resumen(Globales.ToNullInt32(cbo_turn.SelectedValue), item.ID, dtp_fecha.Value.ToString("dd/MM/yyyy"), Program.Terminales.ID, Globales.ToNullInt32(cbo_trabajador.SelectedValue));
                // A section is printed only when rows come back and the first row's ValorEntero is
                // not 0. For example, if that first value is 0, the whole document type is skipped
                // even if later rows hold amounts.
                if (dt.Rows.Count > 0 && Globales.ToNullInt32(dt.Rows[0]["ValorEntero"]) != 0)
                {
                    oTicket.TextoCentro(item.Nombre, false, true);
                    oTicket.NewLine();
                    oTicket.lineasGuio();
                    foreach (DataRow fila in dt.Rows)
                    {
                        // idReg decides which column is printed. Rows 1 and 4 use ValorEntero,
                        // rows 2 and 3 use ValorTesto, and rows 5 to 9 use ValorMoney formatted as
                        // N plus Decimales_Precio. For example, 1234.5 with 2 decimals gives
                        // "1,234.50", with separators that depend on the current culture. Rows
                        // with any other idReg print nothing.
                        switch (Globales.ToNullInt32(fila["idReg"]))
                        {
                            case 1: oTicket.TextoExtremos(string.Format("{0}", fila["Dsc"]), string.Format("{0}", fila["ValorEntero"]));
                                break;
                            case 2:
                                oTicket.TextoExtremos(string.Format("{0}", fila["Dsc"]), string.Format("{0}", fila["ValorTesto"]));
                                break;
                            case 3:
                                oTicket.TextoExtremos(string.Format("{0}", fila["Dsc"]), string.Format("{0}", fila["ValorTesto"]));
                                break;
                            case 4:
                                oTicket.TextoExtremos(string.Format("{0}", fila["Dsc"]), string.Format("{0}", fila["ValorEntero"]));
                                break;
                            case 5:
                                oTicket.TextoExtremos(string.Format("{0}", fila["Dsc"]), string.Format("{0}", Globales.ToNullDecimal(fila["ValorMoney"]).ToString(string.Format("N{0}", Globales.Decimales_Precio))));
                                break;
                            case 6:
                                oTicket.TextoExtremos(string.Format("{0}", fila["Dsc"]), string.Format("{0}", Globales.ToNullDecimal(fila["ValorMoney"]).ToString(string.Format("N{0}", Globales.Decimales_Precio))));
                                break;
                            case 7:
                                oTicket.TextoExtremos(string.Format("{0}", fila["Dsc"]), string.Format("{0}", Globales.ToNullDecimal(fila["ValorMoney"]).ToString(string.Format("N{0}", Globales.Decimales_Precio))));
                                break;
                            case 8:
                                oTicket.TextoExtremos(string.Format("{0}", fila["Dsc"]), string.Format("{0}", Globales.ToNullDecimal(fila["ValorMoney"]).ToString(string.Format("N{0}", Globales.Decimales_Precio))));
                                break;
                            case 9:
                                oTicket.TextoExtremos(string.Format("{0}", fila["Dsc"]), string.Format("{0}", Globales.ToNullDecimal(fila["ValorMoney"]).ToString(string.Format("N{0}", Globales.Decimales_Precio))));
                                break;
                        }
                    }
                    oTicket.NewLine();
                    oTicket.NewLine();
                }
                // The table is disposed inside the loop, once per document type, after its rows
                // have been written.
                dt.Dispose();
                GC.Collect(3);
                GC.SuppressFinalize(this);
            }


            //MOVIMIENTOS DE CAJA
            var Movs = Business.Movimientos_Caja.Consultar(Program.Terminales.Id_Sede, 1, dtp_fecha.Value.ToString("dd/MM/yyyy"), dtp_fecha.Value.ToString("dd/MM/yyyy"), "", 0, Program.Terminales.ID, Globales.ToNullInt32(cbo_turn.SelectedValue), 0);
            // The caja movements query covers a single day, because the same date is passed as
            // both start and end. The section is omitted when no movements come back.
            if (Movs.Count > 0)
            {
                oTicket.TextoCentro("MOVIMIENTOS DE CAJA X", false, false);
                oTicket.lineasGuio();
                Imprimir.Cargar_Mov_Caja(Movs, oTicket);
                oTicket.NewLine();
                oTicket.NewLine();
            }


            DataTable dtResumenVentas = Business.Cierre_Turno.Consultar_Resumen_X(Globales.ToNullInt32(cbo_turn.SelectedValue), Globales.gEmpresaId, dtp_fecha.Value.ToString("dd/MM/yyyy"), Program.Terminales.ID, Globales.ToNullInt32(cbo_trabajador.SelectedValue));
            if (dtResumenVentas.Rows.Count > 0)
            {
                oTicket.TextoCentro("RESUMEN DE VENTAS X", false, false);
                oTicket.lineasGuio();
                foreach (DataRow item in dtResumenVentas.Rows)
                {
                    // Rows 1 to 6 all print ValorMoney. A dashed rule is added right after rows 3
                    // and 5 to separate those groups.
                    switch (Globales.ToNullInt32(item["idReg"]))
                    {
                        case 1:
                        case 2:
                        case 3: oTicket.TextoExtremos(string.Format("{0}", item["Dsc"]), string.Format("{0}", Globales.ToNullDecimal(item["ValorMoney"]).ToString(string.Format("N{0}", Globales.Decimales_Precio))));
                            if (Globales.ToNullInt32(item["idReg"]) == 3) { oTicket.TextoExtremos("", "---------"); }
                            break;
                        case 4:
                        case 5:
                            oTicket.TextoExtremos(string.Format("{0}", item["Dsc"]), string.Format("{0}", Globales.ToNullDecimal(item["ValorMoney"]).ToString(string.Format("N{0}", Globales.Decimales_Precio))));
                            if (Globales.ToNullInt32(item["idReg"]) == 5) { oTicket.TextoExtremos("", "---------"); }
                            break;
                        case 6: oTicket.TextoExtremos(string.Format("{0}", item["Dsc"]), string.Format("{0}", Globales.ToNullDecimal(item["ValorMoney"]).ToString(string.Format("N{0}", Globales.Decimales_Precio))));
                            break;
                    }
                }
                dtResumenVentas.Dispose();
                oTicket.NewLine();
                oTicket.NewLine();
            }

            //ARQUEO DE CAJA
            var Mov_Arqueo = Business.Arqueo.Consultar(Program.Terminales.ID, dtp_fecha.Value.ToString("dd/MM/yyyy"), Globales.ToNullInt32(cbo_turn.SelectedValue));
            // The cash count (arqueo) is looked up by terminal, date and turn, and printed only
            // when entries exist.
            if (Mov_Arqueo.Count > 0)
            {
                oTicket.TextoCentro("ARQUEO DE CAJA", false, false);
                oTicket.lineasGuio();
                Imprimir.Cargar_Arqueo(Mov_Arqueo, oTicket);
                oTicket.NewLine();
                oTicket.NewLine();
            }

            //PEDIDOS ELIMINADOS
            var Pedidos_Eliminados = Pedido.Consultar_Eliminados(Program.Terminales.ID, dtp_fecha.Value.ToString("dd/MM/yyyy"), Globales.ToNullInt32(cbo_turn.SelectedValue));
            // Deleted orders are listed only when there are any for this terminal, date and turn.
            if (Pedidos_Eliminados.Count > 0)
            {
                oTicket.TextoCentro("PEDIDOS ELIMINADOS", false, false);
                oTicket.lineasGuio();
                Imprimir.Cargar_Pedidos_Eliminados(Pedidos_Eliminados, oTicket);
                oTicket.NewLine();
                oTicket.NewLine();
            }

            //PRODUCTOS/CAMBIO PRECIO
            var Cambio_Precio = Pedido.Consultar_CambioPrecio(Program.Terminales.ID, dtp_fecha.Value.ToString("dd/MM/yyyy"), Globales.ToNullInt32(cbo_turn.SelectedValue));
            // Price changes are printed only when present. Unlike the earlier sections, this block
            // ends with a double rule.
            if (Cambio_Precio.Count > 0)
            {
                oTicket.TextoCentro("PRODUCTOS/CAMBIO PRECIO", false, false);
                oTicket.lineasGuio();
                Imprimir.Cargar_Cambio_Precio(Cambio_Precio, oTicket);
                oTicket.lineasIgual();
                oTicket.NewLine();
            }

            //PRODUCTOS C/ DESCUENTO
            if (Program.Terminales.Ter_MDescuento >0)
            {
                // This section is included only when the terminal's Ter_MDescuento is above 0.
                var Precio_Descuento = Pedido.Consultar_Precio_Descuento(Program.Terminales.ID, dtp_fecha.Value.ToString("dd/MM/yyyy"), Globales.ToNullInt32(cbo_turn.SelectedValue));
                if (Precio_Descuento.Count > 0)
                {
                    oTicket.TextoCentro("PRODUCTOS C/ DESCUENTO", false, false);
                    oTicket.lineasGuio();
                    Imprimir.Cargar_Precio_Descuento(Precio_Descuento, oTicket);
                    oTicket.lineasIgual();
                    oTicket.NewLine();
                }
            }

            //PRODUCTOS CON INVITACION
            if (Program.Terminales.Ter_MInvitacion > 0)
            {
                // This section is included only when the terminal's Ter_MInvitacion is above 0,
                // and then only if products exist.
                var Productos_Invitacion = Pedido.Consultar_Productos_Invitacion(Program.Terminales.ID,dtp_fecha.Value.ToString("dd/MM/yyyy"), Globales.ToNullInt32(cbo_turn.SelectedValue));
                if (Productos_Invitacion.Count > 0)
                {
                    oTicket.TextoCentro("PRODUCTOS INVITACIÓN", false, false);
                    oTicket.lineasGuio();
                    Imprimir.Cargar_Productos_Invitacion(Productos_Invitacion, oTicket);
                    oTicket.lineasIgual();
                    oTicket.NewLine();
                }
            }

            oTicket.lineasIgual();
            oTicket.NewLine();

            // The cashier line is added only when the logged-in user has a personnel id other than
            // 0 and a matching employee is found.
            if (SysInfos.SysUserInfo.Id_Personal != 0)
            {
                var oEmpleado = Business.Empleado.Consultar(SysInfos.SysUserInfo.Id_Personal).FirstOrDefault();
                if (oEmpleado != null) { oTicket.TextoCentro(string.Format("Cajero : {0}", oEmpleado.ApellidosNombres), false, false); }
            }

            // The preview shows exactly the text the ticket holds. Changing the filters afterwards
            // does not change it until the query runs again.
            richTextBox1.Text = string.Format("{0}", oTicket.getText());
        }
        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            // Prints the ticket from the last query after cutting it, but only when a printer path
            // is configured. With an empty path, a warning is shown instead.
            if (!Utils.AppConfig.XML_Parameter.RutaImpresora.Equals(""))
            {
                oTicket.CortaTicket();
                oTicket.ImprimirTicket(0);
            }
            else
            {
                SysDialogs.ShowWarningMessage(Resource.MSG_Impresora_Vacia);
            }
        }
        private void Cierre_Turno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the shared ticket when the form closes.
            oTicket.Clear();
        }
        #endregion
    }
}
