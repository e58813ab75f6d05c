/*
 * Opens the cashier's options window the way the cash window does and drives its buttons: shift
 * closing, sales summary, reprint, voiding, deposits, the cash closing report, a password-guarded
 * count and a hot key. The constructor loads the sales and warehouse settings, sets terminal 1
 * with the CAJA printer route, reads the terminal, its documents and its open shift, picks BOLETA
 * as the sale document, takes the first employee the terminal lookup returns for code 1234, and
 * makes sure the CAJA folder exists. Sales are inserted through the business layer for a newly
 * created cashier so each fact counts only its own documents. A fact snapshots the printer folder
 * before acting and compares afterwards to get just the new tickets; Dispose closes the options
 * window if one was opened.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using VELRIVEX.Ambrosia.V1._5;
using VELRIVEX.Ambrosia.V1._5.SB;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Language;
using VELRIVEX.Utils;
using VELRIVEX.Utils.Imprimir;
using VELRIVEX.Utils.Ventas;
using Xunit;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>
    /// Las opciones del cajero (SB.Opciones) abiertas como las abre la ventana de la caja, sobre la
    /// terminal 1 con su turno abierto (la configuración regional de la estación, es-PE, la da LANG).
    /// </summary>
    public class OpcionesTests : IDisposable
    {
        /// <summary>
        /// Folder path for the CAJA route, created at the end of the constructor.
        /// </summary>
        private readonly string impresora;
        /// <summary>
        /// Set by Abrir; stays null when a fact never opens the window, which Dispose checks.
        /// </summary>
        private Opciones opciones;

        public OpcionesTests()
        {
            TestDb.Configurar();
            impresora = Ticket.CarpetaImpresora("CAJA");
            Ui.Limpiar();
            Globales.Id_Subsidiary = 1;
            Program.CargarConfiguracion_Ventas();
            Program.CargarConfiguraciones_Almacen();
            AppConfig.XML_Parameter.Terminal = 1;
            AppConfig.XML_Parameter.RutaImpresora = "CAJA";
            AppConfig.XML_Parameter.Tipo_Impresora = 101;
            // First throws if no terminal with that ID exists.
            Program.Terminales = Business.Terminales.Consultar_By_ID(AppConfig.XML_Parameter.Terminal).First();
            Program.Documentos_Terminal = Business.Terminales.Consultar_Documentos(Program.Terminales.ID);
            Program.Verificar_Turnos_Terminal(Program.Terminales);
            // The document chosen for the next sale, whose printer the slips use.
            Program.Id_Documento_Venta = (int)Enum_Documentos_SUNAT.BOLETA;
            // The lookup takes the terminal's ID in the ID field together with the code, and the
            // first match becomes the session employee.
            Program.Empleado = Business.Empleado.Consultar_Acceso_Terminal(new Entities.Empleado { ID = Program.Terminales.ID, Codigo = "1234" }).First();
            Directory.CreateDirectory(impresora);
        }

        public void Dispose()
        {
            // Closed on the UI thread, as the window was opened there.
            if (opciones != null) Ui.Run(() => opciones.Close());
        }

        private void Abrir(int Id_Empleado = 1)
        {
            // Id_Empleado is set before Show; facts that pass no cashier get employee 1.
            opciones = Ui.Run(() => { Opciones f = new Opciones { Id_Empleado = Id_Empleado }; f.Show(); return f; });
        }

        private SimpleButton Boton(Enum_Button_PtoVta opcion)
        {
            // Buttons are matched by their Tag against the action's number; a Tag that is not a
            // boxed int makes the cast throw, and First throws if the action has no button.
            return Ui.Campo<Panel>(opciones, "pnl_button").Controls.OfType<SimpleButton>().First(b => (int)b.Tag == (int)opcion);
        }

        /// <summary>Pulsa como lo hace el ratón (OnClick): también llega a los botones que no toman el foco.</summary>
        private static void Pulsar(System.Windows.Forms.Control boton)
        {
            typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(boton, new object[] { EventArgs.Empty });
        }

        private static void Pulsar(object pantalla, string nombre)
        {
            Pulsar(Ui.Campo<System.Windows.Forms.Control>(pantalla, nombre));
        }

        private string[] Impresos()
        {
            return Directory.GetFiles(impresora);
        }

        private List<string> Impresos_Desde(string[] antes)
        {
            // Paths are compared as full strings, sorted so the order is stable, and each new
            // file's text is returned.
            return Impresos().Except(antes).OrderBy(p => p).Select(File.ReadAllText).ToList();
        }

        /// <summary>Cajero nuevo de la terminal, para que sus documentos del día sean solo los de la prueba.</summary>
        private static int Nuevo_Cajero()
        {
            // The tick count in the name keeps each new cashier distinct across facts.
            int id = SqlHelper.Insertar("INSERT INTO Empleado (Id_Empresa, Paterno, Materno, Nombre, Codigo, Estado) VALUES (1, 'CAJERO', 'PRUEBA', @Nombre, '', 1)",
                new { Nombre = "T" + Environment.TickCount });
            // Linking to terminal 1 lets the cashier's documents show up in that terminal's lists.
            SqlHelper.Ejecutar("INSERT INTO Empleado_Terminal (Id_Empleado, Id_Terminal) VALUES (@id, 1)", new { id });
            return id;
        }

        /// <summary>Boleta al contado del cajero en el turno abierto, con una línea del artículo 1.</summary>
        private static Facturacion Venta(int Id_Cajero, double total)
        {
            // State 50 at creation; the voiding fact expects 51 afterwards. A total of 30.00 gives
            // a subtotal of round(30 / 1.18, 2) = 25.42 and a tax of round(30 - 25.4237, 2) =
            // 4.58, which add back up to 30.00.
            Facturacion venta = new Facturacion
            {
                Id_Documento = 1, Id_Empresa = 1, Id_Sede = 1, Id_Terminal = 1, Id_Moneda = 1, Id_Almacen = 1, Id_Lista_Precio = 1,
                Id_Turno = Program.Turno_Dia.Id_Turno, Id_Cliente = 1, Id_CondicionPago = 1, Id_Estado = 50, Id_Empleado = Id_Cajero,
                Vent_Fecha = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture), Vent_FechaDoc = Program.Turno_Dia.Tud_Fecha,
                Vent_Hora = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture), Vent_Descripcion = "CLIENTES VARIOS",
                Vent_Total = total, Vent_SubTotal = Math.Round(total / 1.18, 2), Vent_Gravadas = (decimal)Math.Round(total / 1.18, 2), Vent_Igv = Math.Round(total - total / 1.18, 2), Vent_Impuesto = true
            };
            List<Detalle_Facturacion> lineas = new List<Detalle_Facturacion>
            {
                new Detalle_Facturacion { Id_Articulo = 1, Det_Item = 1, Det_Codigo = "P001", Det_DesArticulo = "LOMO SALTADO", Det_Cantidad = 1,
                    Det_Precio = total, Id_Impuesto = 1, Det_Sincronizado = Guid.NewGuid().ToString() }
            };
            // One cash payment for the whole total.
            List<Forma_Pago> pagos = new List<Forma_Pago> { new Forma_Pago { Id_Condicion = 1, Id_Moneda = 1, Name_Pago = "EFECTIVO", Name_Moneda = "SOLES", FP_Monto = (decimal)total } };
            int mesa = 0;
            // The sale is passed by ref, and the facts later read its ID and Vent_Correlativo from
            // it.
            Business.Facturacion.Insertar(ref venta, lineas, ref mesa, pagos);
            return venta;
        }

        [Fact]
        public void The_shift_closes_with_the_declared_amount_after_the_X_report_is_printed_and_the_program_ends()
        {
            // The newest open shift on terminal 1 is the one the button is expected to close.
            int turno = Convert.ToInt32(SqlHelper.Escalar("SELECT MAX(ID) FROM Turnos_Dia WHERE Id_Terminal = 1 AND Tud_Estado = 1"));
            string[] antes = Impresos();
            string reporte = null;
            Abrir();
            bool salida = false;
            // Closing the shift asks the application to exit; cancelling that close here keeps the
            // test process running and records that the request came.
            Ui.Run(() => opciones.FormClosing += (s, e) =>
            {
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    salida = true;
                    e.Cancel = true;
                }
            });
            // The first dialog shows the X report: its text is kept, it is printed, then closed.
            Ui.AlAbrir(f =>
            {
                reporte = Ui.Campo<RichTextBox>(f, "richTextBox1").Text;
                Pulsar(f, "btn_imprimir");
                f.Close();
            });
            // The second dialog takes the declared amount, which must end up as the shift's
            // closing amount.
            Ui.AlAbrir(f =>
            {
                Ui.Campo<TextEdit>(f, "txt_result").Text = "350.50";
                Pulsar(f, "btn_guardar");
            });

            Ui.Run(() => Pulsar(Boton(Enum_Button_PtoVta.CierreTurno)));

            // The three prompts must come in this order.
            Assert.Equal(new[] { Resource.MSG_Cerrar_Turno, Resource.MSG_Visualizar_Reporte, Resource.MSG_Cerrar_Turno_Activo }, Ui.Mensajes);
            Assert.Contains("CIERRE PARCIAL (X)", reporte);
            Assert.Contains(Impresos_Desde(antes), t => t.Contains("CIERRE PARCIAL (X)") && t.Contains("[CORTE]"));
            // State 0 and the declared amount are written to the same shift row that was open
            // before.
            Assert.Equal(0, Convert.ToInt32(SqlHelper.Escalar("SELECT Tud_Estado FROM Turnos_Dia WHERE ID = @turno", new { turno })));
            Assert.Equal(350.50m, Convert.ToDecimal(SqlHelper.Escalar("SELECT Tud_MontoCierre FROM Turnos_Dia WHERE ID = @turno", new { turno })));
            // A shift is still found for terminal 1 after the close.
            Assert.NotNull(Business.Facturacion.Consultar_Turno_Dia(1));
            Assert.True(salida);
        }

        [Fact]
        public void The_sales_summary_shows_the_cashiers_documents_of_the_day()
        {
            int cajero = Nuevo_Cajero();
            Venta(cajero, 30.00);
            Venta(cajero, 12.50);
            // Changes the shared Program.Terminales object; the constructor reloads it for the
            // next fact.
            Program.Terminales.Ter_CierreTrabajador = 1;
            string reporte = null;
            string otroTurno = null;
            Abrir(cajero);
            Ui.AlAbrir(f =>
            {
                reporte = Ui.Campo<RichTextBox>(f, "richTextBox1").Text;
                // Choosing the second shift and querying again must show that shift without this
                // cashier's boleta summary.
                Ui.Campo<ComboBox>(f, "cbo_turn").SelectedValue = "2";
                Pulsar(f, "btn_consultar");
                otroTurno = Ui.Campo<RichTextBox>(f, "richTextBox1").Text;
                f.Close();
            });

            Ui.Run(() => Pulsar(Boton(Enum_Button_PtoVta.Resumen_Ventas)));

            Assert.Contains("Turno : # T1 - MAÑANA", reporte);
            Assert.Contains("Turno : # T2 - TARDE", otroTurno);
            Assert.DoesNotContain("RESUMEN BOLETAS X", otroTurno);
            Assert.Contains("CIERRE PARCIAL (X)", reporte);
            Assert.Contains("RESUMEN BOLETAS X", reporte);
            // Carriage returns are removed because in .NET Multiline mode $ only matches before
            // \n; the two sales give 2 documents and 30.00 + 12.50 = 42.50.
            Assert.Matches(new Regex(@"^Documentos emitidos +2$", RegexOptions.Multiline), reporte.Replace("\r", ""));
            Assert.Matches(new Regex(@"^Total +42\.50$", RegexOptions.Multiline), reporte.Replace("\r", ""));
        }

        [Fact]
        public void A_document_of_the_day_is_reprinted_from_the_list_with_the_net_total()
        {
            int cajero = Nuevo_Cajero();
            Facturacion venta = Venta(cajero, 30.00);
            Venta(cajero, 12.50);
            // The 7.00 sale is voided, and the 9.00 one is switched to payment condition 2 before
            // being voided.
            Business.Facturacion.Anular(Venta(cajero, 7.00).ID);
            Facturacion credito = Venta(cajero, 9.00);
            SqlHelper.Ejecutar("UPDATE Facturacion SET Id_CondicionPago = 2 WHERE ID = @ID", new { credito.ID });
            Business.Facturacion.Anular(credito.ID);
            string[] antes = Impresos();
            string total = null;
            Abrir(cajero);
            Ui.AlAbrir(f =>
            {
                // Expected as 42.50, the sum of the two sales left standing, 30.00 + 12.50.
                total = Ui.Campo<System.Windows.Forms.Control>(f, "lbl_total").Text;
                GridControl grid = Ui.Campo<GridControl>(f, "grv_listado");
                DataGridViewRow fila = grid.Rows.Cast<DataGridViewRow>().Single(r => ((Facturacion)r.DataBoundItem).ID == venta.ID);
                // Making the cell current does not raise CellClick, so the handler is invoked by
                // hand for the same cell.
                grid.CurrentCell = fila.Cells["gridColumn12"];
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(fila.Cells["gridColumn12"].ColumnIndex, fila.Index) });
                f.Close();
            });

            Ui.Run(() => Pulsar(Boton(Enum_Button_PtoVta.DuplicarDocumento)));

            Assert.Equal("42.50", total);
            Assert.Equal(new[] { Resource.MSG_Imprimir_Documento }, Ui.Mensajes);
            string ticket = Assert.Single(Impresos_Desde(antes));
            // The BOLETA heading must be followed on the next line by the series and the sale's
            // own correlativo.
            Assert.Matches(new Regex(@"^ *BOLETA *\r?\n *B001-" + venta.Vent_Correlativo, RegexOptions.Multiline), ticket);
            Assert.Contains("F. Duplicado:", ticket);
        }

        [Fact]
        public void A_sale_of_the_day_is_voided()
        {
            Facturacion venta = Venta(Nuevo_Cajero(), 18.00);
            string estado = null;
            Abrir();
            Ui.AlAbrir(f =>
            {
                DataGridView grid = Ui.Campo<DataGridView>(f, "dgv_documentos");
                // Rows carry their sale in Tag, which is how the sale's row is found.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((Facturacion)r.Tag).ID == venta.ID).Cells[0];
                Pulsar(f, "btn_anular");
                // The row is looked up again after voiding, and its state column is read from that
                // lookup.
                estado = Convert.ToString(grid.Rows.Cast<DataGridViewRow>().Single(r => ((Facturacion)r.Tag).ID == venta.ID).Cells["col_estado"].Value);
                f.Close();
            });

            Ui.Run(() => Pulsar(Boton(Enum_Button_PtoVta.Anular_Venta)));

            // The confirmation prompt names the document by series and correlativo.
            Assert.Equal(new[] { string.Format("¿Desea anular el documento B001-{0}?", venta.Vent_Correlativo) }, Ui.Mensajes);
            Assert.Equal("ANULADO", estado);
            // The stored state moves from 50 to 51.
            Assert.Equal(51, Business.Facturacion.Consultar(venta.ID).Single().Id_Estado);
        }

        [Fact]
        public void A_deposit_is_stored_in_the_shift_with_the_logged_in_users_employee_and_its_slip_printed()
        {
            // Logs in as ADMIN through the login dialog first; the assertions below expect
            // employee 1 on the stored movement.
            Ui.AlAbrir(f =>
            {
                Ui.Campo<TextEdit>(f, "txt_usuario").Text = "ADMIN";
                Ui.Campo<TextEdit>(f, "txt_password").Text = "ADMIN";
                Pulsar(f, "btn_aceptar");
            });
            Ui.Run(() => { using (Login f = new Login()) f.ShowDialog(); });
            string[] antes = Impresos();
            Abrir();
            Ui.AlAbrir(f =>
            {
                Ui.Campo<TextEdit>(f, "txt_monto").Text = "120.00";
                Ui.Campo<TextEdit>(f, "txt_descripcion").Text = "FONDO DE CAJA";
                Pulsar(f, "btn_guardar");
            });

            Ui.Run(() => Pulsar(Boton(Enum_Button_PtoVta.Deposito)));

            // Looked up by its description within the current shift; Last takes the newest match.
            Entities.Finanzas.Movimientos_Caja mov = Business.Movimientos_Caja.Consultar(1, 1, Program.Turno_Dia.Tud_Fecha, Program.Turno_Dia.Tud_Fecha,
                "FONDO DE CAJA", 0, 1, Program.Turno_Dia.Id_Turno, 0).Last();
            Assert.Equal(120.00m, mov.Mov_Monto);
            Assert.Equal(1, Convert.ToInt32(SqlHelper.Escalar("SELECT Id_Empleado FROM Movimientos_Caja WHERE ID = @ID", new { mov.ID })));
            string ticket = Assert.Single(Impresos_Desde(antes));
            Assert.Contains("****** MOVIMIENTO CAJA *****", ticket);
            Assert.Contains("F. Turno: " + Program.Turno_Dia.Tud_Fecha, ticket);
            Assert.Contains("Cajero       : PEREZ GOMEZ JUAN", ticket);
            Assert.Matches(new Regex(@"FONDO DE CAJA +120\.00"), ticket);
        }

        [Fact]
        public void The_cash_closing_report_is_printed_with_the_sales_of_the_shift()
        {
            Venta(Nuevo_Cajero(), 25.00);
            string[] antes = Impresos();
            Abrir();

            Ui.Run(() => Pulsar(Boton(Enum_Button_PtoVta.Movimientos)));

            string ticket = Assert.Single(Impresos_Desde(antes));
            Assert.Contains("REPORTE DE CIERRE DE CAJA", ticket);
            Assert.Contains("Fecha Turno: " + Program.Turno_Dia.Tud_Fecha, ticket);
            Assert.Contains("LOMO SALTADO", ticket);

            // A document type the terminal has no document for: there is no printer to print to.
            Program.Documentos_Terminal.RemoveAll(d => d.Id_Documento == (int)Enum_Documentos_SUNAT.FACTURA);
            antes = Impresos();
            // Switches the window to the FACTURA document type before asking for the report again.
            Ui.Run(() => Pulsar(opciones, "btn_factura"));
            Ui.Run(() => Pulsar(Boton(Enum_Button_PtoVta.Movimientos)));
            Assert.Equal(new[] { Resource.MSG_Impresora_Vacia }, Ui.Mensajes);
            Assert.Empty(Impresos_Desde(antes));
        }

        [Fact]
        public void A_button_behind_its_password_is_refused_on_a_wrong_one_and_opens_on_the_right_one()
        {
            // The ARQUEO button (action 2) stored under another id.
            SqlHelper.Ejecutar("UPDATE Botones SET ID = 20, Clave = '1590' WHERE ID = 2");
            SqlHelper.Ejecutar("UPDATE Botones_Terminal SET Id_Boton = 20 WHERE Id_Boton = 2");
            try
            {
                Abrir();
                List<string> abiertas = new List<string>();
                bool rechazada = false;
                // Any other form is recorded and closed; on the password dialog, 0000 must leave
                // it open with no DialogResult, then cancel closes it.
                Ui.AlAbrir(f =>
                {
                    abiertas.Add(f.Text);
                    if (!(f is Clave_Operacion)) { f.Close(); return; }
                    Ui.Campo<TextEdit>(f, "txt_result").Text = "0000";
                    Pulsar(f, "btn_guardar");
                    rechazada = f.Visible && f.DialogResult == DialogResult.None;
                    Pulsar(f, "btn_cancelar");
                });
                // Records any later form; the expected list holds only the password dialog's
                // title, so nothing opened after the refusal.
                Ui.AlAbrir(f => { abiertas.Add(f.Name); f.Close(); });
                Ui.Run(() => Pulsar(Boton(Enum_Button_PtoVta.Arqueo)));
                Assert.Equal(new[] { "Clave ARQUEO" }, abiertas);
                Assert.True(rechazada);
                Ui.Limpiar();

                Ui.AlAbrir(f =>
                {
                    Ui.Campo<TextEdit>(f, "txt_result").Text = "1590";
                    Pulsar(f, "btn_guardar");
                });
                string terminal = null;
                Ui.AlAbrir(f =>
                {
                    terminal = Ui.Campo<System.Windows.Forms.Control>(f, "lbl_terminal").Text;
                    DataGridView grid = Ui.Campo<DataGridView>(f, "dgv_arqueo");
                    // Two notes of 100.00 and three coins of 0.50 must be stored as totals of
                    // 200.00 and 1.50.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "BILLETE DE 100.00").Cells[2].Value = 2;
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "MONEDA DE 0.50").Cells[2].Value = 3;
                    Pulsar(f, "btn_guardar");
                });
                Ui.Run(() => Pulsar(Boton(Enum_Button_PtoVta.Arqueo)));

                List<Entities.Finanzas.Arqueo_Caja> arqueo = Business.Arqueo.Consultar(1, Program.Turno_Dia.Tud_Fecha, Program.Turno_Dia.Id_Turno);
                Assert.Equal("CAJA 01", terminal);
                Assert.Equal(new[] { 200.00m, 1.50m }, arqueo.Select(p => p.Arq_Total));
            }
            finally
            {
                SqlHelper.Ejecutar("UPDATE Botones SET ID = 2, Clave = '' WHERE ID = 20");
                SqlHelper.Ejecutar("UPDATE Botones_Terminal SET Id_Boton = 2 WHERE Id_Boton = 20");
            }
        }

        [Fact]
        public void A_hot_key_runs_its_button()
        {
            Abrir();
            List<Type> abiertas = new List<Type>();
            // The first handler closes the first dialog and the second cancels the next one; each
            // records the form's type.
            Ui.AlAbrir(f => { abiertas.Add(f.GetType()); f.Close(); });
            Ui.AlAbrir(f => { abiertas.Add(f.GetType()); Pulsar(f, "btn_cancelar"); });

            // F1 is raised through the protected OnKeyDown on the options window itself.
            Ui.Run(() => typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(opciones, new object[] { new KeyEventArgs(Keys.F1) }));

            // F1 must bring up the same three prompts as the shift-closing button.
            Assert.Equal(new[] { Resource.MSG_Cerrar_Turno, Resource.MSG_Visualizar_Reporte, Resource.MSG_Cerrar_Turno_Activo }, Ui.Mensajes);
            Assert.Equal(new[] { typeof(V1._5.PV.Cierre_Turno), typeof(V1._5.PV.Deposito) }, abiertas);
            // A shift is still found for terminal 1 afterwards.
            Assert.NotNull(Business.Facturacion.Consultar_Turno_Dia(1));
        }
    }
}
