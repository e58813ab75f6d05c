/*
 * Runs the checkout screen for one order. On load it filters the terminal's document types, fills
 * the document-type combo, builds a column of payment-method buttons, and loads the order's
 * customer and pending billing lines. Picking a document type loads its series and next
 * correlative number, and may offer to close an outdated shift. Picking a payment method either
 * accepts the payment at once or, for code 16, swaps the panel for card buttons whose click checks
 * the amount before accepting. Program-wide state ties these steps together:
 * Program.Documentos_Terminal is trimmed in place, and Program.Id_Forma_Pago and
 * Program.Id_Documento_Venta hold the current choices.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Kerberos.Models;
using Kerberos.Services;
using Kerberos.Services.Soap;
using Kerberos.Signed;
using Kerberos.Xml;
using Microsoft.AspNet.SignalR.Client;
using VELRIVEX.Business;
using VELRIVEX.Control;
using VELRIVEX.Entities;
using VELRIVEX.Entities.Almacen;
using VELRIVEX.Entities.Dominio;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Language;
using VELRIVEX.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Automation;
using System.Windows.Forms;
using Serie_Documento = VELRIVEX.Entities.Ventas.Serie_Documento;

namespace VELRIVEX.Ambrosia.V1._5.WF
{
    public partial class Cobrar : FormEditBase
    {
        /// <summary>
        /// Created only when AppSite reports cloud data mode; in any other mode this and _hubProxy
        /// stay null, so code using them has to allow for that.
        /// </summary>
        private HubConnection _signalRConnection;
        private IHubProxy _hubProxy;
        /// <summary>
        /// Kerberos collaborators, readonly and each assigned exactly once in the constructor with
        /// one concrete instance.
        /// </summary>
        private readonly IDocumentoXml _documentoXml;
        private readonly ISerializador _serializador;
        private readonly ICertificador _certificador;
        private readonly IServicioSunatDocumentos _servicioSunatDocumentos;

        /// <summary>
        /// In a 32-bit process on 64-bit Windows this turns off file-system redirection for the
        /// calling thread and returns the previous state in ptr, which must be handed to
        /// Wow64RevertWow64FsRedirection on the same thread to restore it.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

        /// <summary>
        /// Win32 values: sent through SendMessage as WM_SYSCOMMAND with SC_RESTORE, they ask a
        /// window to go back to its normal size and position.
        /// </summary>
        private const uint WM_SYSCOMMAND = 0x112;
        private const uint SC_RESTORE = 0xF120;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Should be set before the form loads: Cobrar_Load passes it to Cargar_Pedido, and
        /// Load_Pedido reads the pending lines by this property.
        /// </summary>
        public int Id_Pedido { get; set; }
        /// <summary>
        /// Executable name of the Windows On-Screen Keyboard.
        /// </summary>
        private string OnScreenKeyboadApplication = "osk.exe";
        private string sCod_Sunat = string.Empty;
        private string sEmail_Customer = "";
        /// <summary>
        /// Tax catalogue; replaced on load by Comunes.Consultar_Impuesto and searched by Imp_Codigo
        /// in Load_Pedido.
        /// </summary>
        private DataTable impuestos = new DataTable();
        private Kerberos.Models.DocumentoElectronico oDocumentoElectronico;
        private string sObservaciones = string.Empty;
        private int AgenteRetencion;
        private string sNameTarjeta = string.Empty;
        private string Correo_Electronico = string.Empty;

        private bool isDivided;
        private double dGravada;
        private double dimpuesto;
        private double disc;
        private double dotros;
        private double dexonerada;
        private double dinafecta;
        private double dgratuitas;
        private double dDescuentoIGV;
        private double dDescuento;
        private double dBolsas;
        private int iDividirCuenta;

        public Cobrar()
        {
            InitializeComponent();
            _documentoXml = new FacturaXml();
            _serializador = new Serializador();
            _certificador = new Certificador();
            _servicioSunatDocumentos = new ServiceSunatDocuments();
        }

        public string nNameMoneda { get; set; }
        public string nNameMoneda_II { get; set; }

        private int iTipoDocumentoCliente = 6;
        private List<Detalle_Series> list_Series;
        /// <summary>
        /// Billing lines of the loaded order; Load_Pedido fills it, flags lines under tax code 21
        /// as free and marks every line selected.
        /// </summary>
        private List<Detalle_Facturacion> list_Detalle;

        //Datos de la venta
        private List<Forma_Pago> list_FormaPago;


        /// <summary>
        /// Order matters here. The combo must be filled before its handler runs. The final
        /// chk_envio block then overrides the handler's per-type choice, so on first load the
        /// checkbox follows only Globales.gEnvios_Sunat.
        /// </summary>
        private void Cobrar_Load(object sender, EventArgs e)
        {
            if (AppSite.Instance.DataType == ConfigManager.DataType.Cloud)
            {
                // ServicePointManager is process-wide, so this enables TLS 1.0 to 1.2 for every
                // later HTTP or SOAP call in the application, not just the hub.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                // The false argument stops the client from appending the default SignalR path, so
                // HubUrl must already hold the full hub address.
                _signalRConnection = new HubConnection(AppSite.Instance.GetNodeValueByName("HubUrl"), false);
                _hubProxy = _signalRConnection.CreateHubProxy("OrderHub");
                // Wait blocks the UI thread until the connection starts; a failed start surfaces
                // here as an AggregateException and ends the rest of Load.
                _signalRConnection.Start().Wait();
            }
            // Keeps a payment list set before Load; otherwise it starts empty.
            if (list_FormaPago == null) { list_FormaPago = new List<Forma_Pago>(); }
            impuestos = Comunes.Consultar_Impuesto("");
            dgv_articulos.AutoGenerateColumns = false;
            #region Layout


            #region RemoveDocuments
            // Removing from a List inside foreach throws, so each pass removes at most one
            // unwanted entry, breaks out, and restarts until a pass removes nothing. Example: [1,
            // 5, 2, 9] takes three passes to become [1, 2]. The list is Program's shared one, so
            // the trimmed list is what the rest of the program sees afterwards.
            bool isRemove;
            do
            {
                isRemove = false;
                foreach (Documentos_Terminal row in Program.Documentos_Terminal)
                {
                    if (row.Id_Documento != 1 && row.Id_Documento != 2 && row.Id_Documento != 20)
                    {
                        Program.Documentos_Terminal.Remove(row);
                        isRemove = true;
                        break;
                    }
                }
            } while (isRemove);
            #endregion

            VELRIVEX.Utils.Controls.LoadComboAll(cbo_tipodoc, Program.Documentos_Terminal, "Id_Documento", "Doc_Abreviado");
            // Called directly because binding the combo does not raise SelectionChangeCommitted;
            // this loads the series and correlative for the initial selection.
            cbo_tipodoc_SelectionChangeCommitted(sender, EventArgs.Empty);
            Load_Data_Button();

            #endregion

            #region Cargar Pedido
            Cargar_Pedido(Id_Pedido);

            #endregion

            // Chained assignment: all six currency labels show nNameMoneda_II, which should be set
            // before the form loads or the labels stay blank.
            lblMaestro2.Text = lblMaestro6.Text = lblMaestro11.Text = lblMaestro7.Text = lblMaestro12.Text = lbl_t_simbolo.Text = nNameMoneda_II;

            #region Actualizar Estado
            // The balance timer is switched on only after the order and its totals have been
            // loaded.
            tmr_saldo.Enabled = true;
            #endregion

            if (Globales.gEnvios_Sunat == 1)
            {
                chk_envio.Visible = true;
                chk_envio.Checked = true;
            }
            else
            {
                chk_envio.Visible = false;
                chk_envio.Checked = false;
            }

        }
        /// <summary>
        /// Rebuilds the payment-method column from Program.Pagos_Terminal. It resets Id_Tarjeta to
        /// 0 and hides btn_return, undoing the state left by Load_Button_Tarjetas. Buttons are 51
        /// px high and placed at 56 px steps, so the third one sits at y = 112.
        /// </summary>
        private void Load_Data_Button()
        {
            Id_Tarjeta = 0;
            btn_return.Visible = false;
            panel_menu.Controls.Clear();
            int iRowCount = 0;
            foreach (Item row in Program.Pagos_Terminal)
            {
                SimpleButton controlBox_document = new SimpleButton();
                Format_Button(ref controlBox_document);
                controlBox_document.Name = "controlBox_document_" + row.Codigo;
                controlBox_document.Text = row.Nombre;
                // The Tag holds the payment code as a string; the click handler converts it back
                // to an int.
                controlBox_document.Tag = row.Codigo.ToString();
                controlBox_document.Location = new Point(0, iRowCount);
                panel_menu.Controls.Add(controlBox_document);
                controlBox_document.Size = new Size(190, 51);
                iRowCount = iRowCount + 56;
            }
        }

        /// <summary>
        /// Applies the white, green-text style and wires each payment button to
        /// controlBox_document_Click, so all of them share one handler that tells them apart by
        /// Tag.
        /// </summary>
        private void Format_Button(ref SimpleButton controlBox_document)
        {
            controlBox_document.AllowFocus = false;
            controlBox_document.Appearance.BackColor = Color.White;
            controlBox_document.Appearance.BackColor2 = Color.White;
            controlBox_document.Appearance.BorderColor = Color.FromArgb(221, 221, 221);
            controlBox_document.Appearance.ForeColor = Color.FromArgb(86, 139, 109);
            controlBox_document.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            controlBox_document.Appearance.Options.UseBackColor = true;
            controlBox_document.Appearance.Options.UseBorderColor = true;
            controlBox_document.Appearance.Options.UseFont = true;
            controlBox_document.Appearance.Options.UseForeColor = true;
            controlBox_document.AppearanceDisabled.BackColor = Color.White;
            controlBox_document.AppearanceDisabled.BackColor2 = Color.White;
            controlBox_document.AppearanceDisabled.BorderColor = Color.FromArgb(221, 221, 221);
            controlBox_document.AppearanceDisabled.Options.UseBackColor = true;
            controlBox_document.AppearanceDisabled.Options.UseBorderColor = true;
            controlBox_document.AppearanceHovered.BackColor = Color.FromArgb(22, 242, 231);
            controlBox_document.AppearanceHovered.BackColor2 = Color.FromArgb(22, 242, 231);
            controlBox_document.AppearanceHovered.BorderColor = Color.FromArgb(22, 242, 231);
            controlBox_document.AppearanceHovered.Options.UseBackColor = true;
            controlBox_document.AppearanceHovered.Options.UseBorderColor = true;
            controlBox_document.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            controlBox_document.Click += new EventHandler(controlBox_document_Click);
        }

        /// <summary>
        /// Stores the chosen method in Program.Id_Forma_Pago before branching, so it is already set
        /// when btn_aceptar_Click or the card buttons run.
        /// </summary>
        private void controlBox_document_Click(object sender, EventArgs e)
        {
            ChangeControlBoxColor(sender);
            Program.Id_Forma_Pago = ((SimpleButton)sender).Tag.ToNullInt32();
            switch (Program.Id_Forma_Pago)
            {
                // Code 16 does not accept a payment yet: it replaces the panel with card buttons,
                // and payment waits for a card click.
                case 16:
                    Load_Button_Tarjetas();
                    break;
                default:
                    btn_aceptar_Click(sender, EventArgs.Empty);

                    break;
            }
        }

        /// <summary>
        /// Replaces the payment column with one orange button per card from
        /// Comunes.Consultar_Tarjetas, 40 px high at 43 px steps. The list is kept in lstButton so
        /// Button_Events can look up the clicked card by its code.
        /// </summary>
        private void Load_Button_Tarjetas()
        {
            panel_menu.Controls.Clear();
            lstButton = Comunes.Consultar_Tarjetas();
            int newPosition = 0;
            foreach (Item row in lstButton)
            {
                SimpleButton controlBox_document = new SimpleButton();
                controlBox_document.Name = "FButton_" + row.Codigo;
                controlBox_document.Text = row.Nombre.ToUpper();
                controlBox_document.Tag = row.Codigo;
                controlBox_document.AllowFocus = false;
                controlBox_document.Appearance.BackColor = Color.FromArgb(255, 126, 0);
                controlBox_document.Appearance.BackColor2 = Color.FromArgb(255, 126, 0);
                controlBox_document.Appearance.BorderColor = Color.FromArgb(255, 126, 0);
                controlBox_document.Appearance.ForeColor = Color.White;
                controlBox_document.Appearance.Options.UseBackColor = true;
                controlBox_document.Appearance.Options.UseBorderColor = true;
                controlBox_document.Appearance.Options.UseForeColor = true;
                controlBox_document.AppearanceDisabled.BackColor = Color.White;
                controlBox_document.AppearanceDisabled.BackColor2 = Color.White;
                controlBox_document.AppearanceDisabled.BorderColor = Color.FromArgb(186, 243, 210);
                controlBox_document.AppearanceDisabled.ForeColor = Color.Gray;
                controlBox_document.AppearanceDisabled.Options.UseBackColor = true;
                controlBox_document.AppearanceDisabled.Options.UseBorderColor = true;
                controlBox_document.AppearanceDisabled.Options.UseForeColor = true;
                controlBox_document.AppearanceHovered.BackColor = Color.FromArgb(63, 66, 69);
                controlBox_document.AppearanceHovered.BackColor2 = Color.FromArgb(63, 66, 69);
                controlBox_document.AppearanceHovered.BorderColor = Color.FromArgb(63, 66, 69);
                controlBox_document.AppearanceHovered.ForeColor = Color.White;
                controlBox_document.AppearanceHovered.Options.UseBackColor = true;
                controlBox_document.AppearanceHovered.Options.UseBorderColor = true;
                controlBox_document.AppearanceHovered.Options.UseForeColor = true;
                controlBox_document.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
                controlBox_document.Location = new Point(0, newPosition);
                newPosition = newPosition + 43;
                controlBox_document.Size = new Size(190, 40);
                controlBox_document.Click += new EventHandler(Button_Events);
                panel_menu.Controls.Add(controlBox_document);
            }
            btn_return.Visible = true;
        }
        private List<Item> lstButton;
        /// <summary>
        /// Zero after each rebuild of the payment column; set to the card code when a card button
        /// is clicked.
        /// </summary>
        int Id_Tarjeta { get; set; }
        /// <summary>
        /// Card path of a payment. It stores the card code, checks that the entered amount does not
        /// exceed the balance, records the card name, accepts the payment, and then calls
        /// btn_return_Click. Example: txt_result 120 against lbl_saldo 100 shows the warning and
        /// accepts nothing, while Id_Tarjeta keeps the clicked code.
        /// </summary>
        private void Button_Events(object sender, EventArgs e)
        {
            SimpleButton controlBox_document = (SimpleButton)sender;

            Id_Tarjeta = controlBox_document.Tag.ToNullInt32();
            ChangeControlBoxColor_II(sender);
            if (txt_result.Text.ToNullDouble() > lbl_saldo.Text.ToNullDouble())
            {
                SysDialogs_OP.ShowWarningMessage(Resource.SMS_Validate_Tarjeta_Monto_Mayor);
                // Focus plus SelectAll lets the next entry overwrite the rejected amount.
                txt_result.Focus();
                txt_result.SelectAll();
                return;
            }
            // Matched as a string because the Tag holds Codigo; if no card matches, sNameTarjeta
            // keeps the name left by an earlier card.
            Item t = lstButton.Find(p => p.Codigo == Id_Tarjeta.ToString());
            if (t != null)
                sNameTarjeta = t.Nombre;
            btn_aceptar_Click(sender, EventArgs.Empty);
            btn_return_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the series prefix and next correlative for a document type, plus the shift date
        /// and code. It offers to close the shift when the terminal enforces dates and the shift is
        /// from a past day. The terminal entry for the type supplies Id_Serie, which picks one
        /// series among the company's series for that type.
        /// </summary>
        private void Load_Documentos(int iTipoDocumento)
        {
            Documentos_Terminal oDoc = Program.Documentos_Terminal.Find(p => p.Id_Documento == iTipoDocumento);
            Serie_Documento oDocumento = Business.Serie_Documento.Consultar(iTipoDocumento, VELRIVEX.Utils.Globales.gEmpresaId).Find(p => p.ID == oDoc.Id_Serie);

            if (oDocumento != null)
            {
                lbl_serie.Text = oDocumento.Ser_Prefijo;
                // The next number is the stored last number plus one, zero-padded to Ser_Distancia
                // digits: Ser_Numero 41 with Ser_Distancia 8 gives 00000042. PadLeft never
                // truncates, so a longer number shows in full.
                lbl_correlativo.Text = (oDocumento.Ser_Numero.ToNullInt32() + 1).ToString().PadLeft(oDocumento.Ser_Distancia, '0');
                sCod_Sunat = oDoc.Sunat;
            }
            else
            {
                // Without a matching series the correlative shows ten zeros, while lbl_serie and
                // sCod_Sunat keep their previous values.
                lbl_correlativo.Text = 0.ToString().PadLeft(10, '0');
            }
            lbl_fecha.Text = Program.Turno_Dia.Tud_Fecha;
            lbl_turno.Text = Program.Turno_Dia.Tur_Codigo;
            // Tud_Fecha is parsed with the current culture. The prompt appears only when today is
            // strictly later than the shift date, so a same-day shift passes without it.
            if (Program.Terminales.Ter_ValidarFecha == 1 && DateTime.Today > Convert.ToDateTime(Program.Turno_Dia.Tud_Fecha))
                if (SysDialogs_OP.ShowQueseMessage(string.Format("{0} {1} {2}", Resource.MSG_Turno_Activo_es, Program.Turno_Dia.Tud_Fecha
                        , Resource.MSG_Turno_Activo_Cerrar)))
                {
                    // Stays 0 when the deposit dialog is not confirmed, which leads to the error
                    // message below.
                    int resultado = 0;
                    using (Ambrosia.V1._5.PV.Deposito oDep = new Ambrosia.V1._5.PV.Deposito())
                    {
                        oDep.ShowDialog();
                        if (oDep.DialogResult == DialogResult.OK)
                            resultado = Business.Terminales.Cierre_Turno(Program.Terminales.ID, lbl_fecha.Text,
                                oDep.txt_result.Text.ToNullDecimal());
                    }
                    if (resultado > 0)
                    {
                        // After a successful close the shift data is refreshed and the handler is
                        // re-entered with null arguments. That runs Load_Documentos again, so the
                        // series, correlative and date check are redone against the new shift.
                        Program.Verificar_Turnos_Terminal(Program.Terminales);
                        cbo_tipodoc_SelectionChangeCommitted(null, null);
                    }
                    else { SysDialogs_OP.ShowErrorMessage(Resource.MSG_Ocurrio_Error); }
                }
        }

        /// <summary>
        /// Runs on user selection and is also called directly on load and after a shift close. It
        /// stores the type in Program.Id_Documento_Venta. When SUNAT sending is enabled, it shows
        /// and ticks chk_envio only for types 1, 2, 4 and 5, and hides and clears it for any other
        /// type.
        /// </summary>
        private void cbo_tipodoc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Load_Documentos(cbo_tipodoc.SelectedValue.ToNullInt32());
            Program.Id_Documento_Venta = cbo_tipodoc.SelectedValue.ToNullInt32();

            if (Globales.gEnvios_Sunat == 1)
            {
                switch (cbo_tipodoc.SelectedValue.ToNullInt32())
                {
                    case 1:
                    case 2:
                    case 4:
                    case 5:
                        chk_envio.Visible = true;
                        chk_envio.Checked = true;
                        break;
                    default:
                        chk_envio.Visible = false;
                        chk_envio.Checked = false;
                        break;
                }
            }
        }

        //Carga pedido y detalle de pedido
        private void Cargar_Pedido(int Id_Pedido)
        {
            // Only the first record returned for the id is used. The order loads when pending
            // collection is enabled globally, when the terminal may invoice, or when the order is
            // in state 56; otherwise a warning names the order and the fields stay empty.
            Orden_Pedido oPedido = Pedido.Consultar(Id_Pedido).FirstOrDefault();
            if (oPedido != null)
            {
                // Clears btn_cliente.Tag before the order's customer data is written into the
                // fields.
                btn_cliente.Tag = null;
                if (Globales.iCobrar_Pendientes == 1)
                {
                    Load_Pedido(oPedido);
                }
                else
                {
                    if (Program.Terminales.Ter_PermitirFact == 1)
                    {
                        Load_Pedido(oPedido);
                    }
                    else if (oPedido.Id_Estado == 56)
                    {
                        Load_Pedido(oPedido);
                    }

                    else
                    {
                        SysDialogs_OP.ShowWarningMessage(string.Format("El pedido Nro. {0} no se encuentra atendido", oPedido.Orpe_NroCorrelativo));
                    }
                }
            }

            // Runs whether or not an order was found or loaded, so the totals reflect whatever
            // list_Detalle holds at this point.
            Calcular_Totales();
        }
        /// <summary>
        /// Copies the customer, address, ubigeo and seller into the form, then loads the lines
        /// still pending billing. Those lines are read by the Id_Pedido property, not by oPedido,
        /// so both must refer to the same order.
        /// </summary>
        private void Load_Pedido(Orden_Pedido oPedido)
        {
            // The customer id is kept in the Tag of the document-number box, and the employee id
            // in the Tag of txt_vendedor.
            txt_nro_documento.Tag = oPedido.Id_Cliente;
            txt_descripcion.Text = oPedido.Ane_Descripcion;
            lbl_direccion.Text = oPedido.Ane_Direccion;
            txt_nro_documento.Text = oPedido.Ane_NroDocumento;
            // oPedido.Ubigeo is dereferenced directly, so a loaded order must carry a Ubigeo
            // object.
            txt_departamento.Text = oPedido.Ubigeo.Departamento;
            txt_provincia.Text = oPedido.Ubigeo.Provincia;
            txt_distrito.Text = oPedido.Ubigeo.Distrito;
            txt_ubigeo.Text = oPedido.Ubigeo.Concatenado;
            txt_tipoDoc.Text = oPedido.TipoDocSunat;
            txt_vendedor.Text = oPedido.ApellidosNombres;
            txt_vendedor.Tag = oPedido.Id_Empleado;
            list_Detalle = Business.Pedido.Consultar_Detalle_Pedido_Pendiente_Facturacion(Id_Pedido);
            list_Detalle = getGrupoArticulos();
            // With no pending lines the form closes at once; the message depends on whether the
            // terminal may invoice.
            if (list_Detalle.Count == 0)
            {
                if (Program.Terminales.Ter_PermitirFact == 1)
                {
                    SysDialogs_OP.ShowWarningMessage("No existen pedidos pendientes de facturación");
                }
                else
                {
                    SysDialogs_OP.ShowWarningMessage(string.Format("El pedido Nro. {0} ya se encuentra facturado", oPedido.Orpe_NroCorrelativo));
                }
                Close();
                return;
            }
            // CopyToDataTable throws when no row matches, so the tax table must contain a row with
            // Imp_Codigo 21; that row's ID is then compared with each line's Id_Impuesto.
            DataTable filtered = impuestos.AsEnumerable().Where(p => p.Field<string>("Imp_Codigo") == "21").CopyToDataTable();
            // Lines carrying that tax id are marked IsGratuito; afterwards every line, free or
            // not, is selected for billing.
            List<Detalle_Facturacion> filtered_1 = list_Detalle.FindAll(p => p.Id_Impuesto == filtered.Rows[0]["ID"].ToNullInt32());
            if (filtered_1.Count > 0)
            {
                filtered_1.ForEach(p => { p.IsGratuito = true; });
            }
            list_Detalle.ForEach(p => { p.Det_Seleccion = true; });
        }

        /// <summary>
        /// Controls of the form. txt_result holds the amount typed for a payment, and lbl_saldo
        /// holds the balance it is checked against. txt_result, lbl_total and the currency labels
        /// are public, so code outside the form can read or set them.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.PanelEx txt_vendedor;
        private DevComponents.DotNetBar.PanelEx lbl_nro_pedido;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        /// <summary>
        /// Lists only the document types kept by the filter in Cobrar_Load; its value drives the
        /// series and correlative shown.
        /// </summary>
        private VELRIVEX.Controles.CboMaestro cbo_tipodoc;
        private SimpleButton btn_cliente;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx lbl_fecha;
        private VELRIVEX.Controles.LblMaestro lblMaestro1;
        private SimpleButton btn_bak;
        private SimpleButton simpleButton9;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton11;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton10;
        private SimpleButton simpleButton12;
        private SimpleButton simpleButton13;
        private SimpleButton simpleButton14;
        public TextEdit txt_result;
        private VELRIVEX.Controles.LblMaestro lblMaestro3;
        private SimpleButton btn_cancelar;
        private System.Windows.Forms.Panel panel_menu;
        private DataGridView dgv_articulos;
        private SimpleButton btn_cobrar;
        private SimpleButton simpleButton16;
        private SimpleButton btn_consul_doc;
        private SimpleButton btn_dividir;
        private DevComponents.DotNetBar.PanelEx lbl_correlativo;
        private DevComponents.DotNetBar.PanelEx lbl_serie;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private SimpleButton simpleButton20;
        private SimpleButton btn_return;
        private SimpleButton btn_comentario;
        private VELRIVEX.Controles.LblMaestro lblMaestro4;
        private VELRIVEX.Controles.LblMaestro lblMaestro5;
        private VELRIVEX.Controles.LblMaestro lbl_saldo;
        private VELRIVEX.Controles.LblMaestro lbl_pagado;
        public VELRIVEX.Controles.LblMaestro lbl_s_moneda;
        public VELRIVEX.Controles.LblMaestro lbl_p_moneda;
        private DataGridViewTextBoxColumn col_id;
        private DataGridViewTextBoxColumn col_artculo;
        private DataGridViewTextBoxColumn Dcto;
        private DataGridViewTextBoxColumn col_und;
        private DataGridViewTextBoxColumn col_precio;
        private System.Windows.Forms.Timer tmr_saldo;
        private TextEdit txt_nro_documento;
        private VELRIVEX.Controles.LblMaestro lbl_igv;
        private VELRIVEX.Controles.LblMaestro lbl_subtotal;
        private SplashScreenManager splashScreenManager1;
        private VELRIVEX.Controles.TxtMaestro lbl_direccion;
        private VELRIVEX.Controles.TxtMaestro txt_distrito;
        private VELRIVEX.Controles.TxtMaestro txt_departamento;
        private VELRIVEX.Controles.TxtMaestro txt_provincia;
        private VELRIVEX.Controles.TxtMaestro txt_ubigeo;
        private VELRIVEX.Controles.TxtMaestro txt_tipoDoc;
        private SimpleButton btn_teclado;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private SimpleButton btn_descuento;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.PanelEx lbl_turno;
        public VELRIVEX.Controles.LblMaestro lbl_total;
        public VELRIVEX.Controles.LblMaestro lbl_t_simbolo;
        private VELRIVEX.Controles.LblMaestro lblMaestro28;
        private System.Windows.Forms.Panel panel5;
        private VELRIVEX.Controles.LblMaestro lblMaestro16;
        private VELRIVEX.Controles.LblMaestro lblMaestro10;
        private VELRIVEX.Controles.LblMaestro lblMaestro15;
        private VELRIVEX.Controles.LblMaestro lbl_total_;
        private VELRIVEX.Controles.LblMaestro lblMaestro9;
        private VELRIVEX.Controles.LblMaestro lbl_subtotal_;
        private VELRIVEX.Controles.LblMaestro lbl_igv_;
        private VELRIVEX.Controles.LblMaestro lbl_descuento_;
        public VELRIVEX.Controles.LblMaestro lblMaestro12;
        public VELRIVEX.Controles.LblMaestro lblMaestro6;
        public VELRIVEX.Controles.LblMaestro lblMaestro11;
        public VELRIVEX.Controles.LblMaestro lblMaestro2;
        private TextEdit txt_descripcion;
        private SplashScreenManager splashScreenManager2;
        private VELRIVEX.Controles.LblMaestro lblMaestro13;
        private VELRIVEX.Controles.LblMaestro lbl_total_icbper;
        public VELRIVEX.Controles.LblMaestro lblMaestro7;
        /// <summary>
        /// Visible and ticked only while SUNAT sending is enabled;
        /// cbo_tipodoc_SelectionChangeCommitted narrows it further by document type.
        /// </summary>
        private VELRIVEX.Controles.ChkMaestro chk_envio;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private TextEdit textEdit1;
        private SimpleButton btn_email;
    }
}
