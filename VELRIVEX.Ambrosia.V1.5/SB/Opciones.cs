/*
 * Runs a point-of-sale options screen for one terminal. On load it builds a grid of action buttons
 * from the buttons stored for Program.Terminales, then selects boleta as the sale document type. A
 * click, or a key press that matches a button's Tecla, goes to Button_Clicked, which asks for the
 * button's password when one is stored and then dispatches on the button's Tag to shift closing,
 * cash count, summaries, duplicates, voids, deposits or a printed closing report. The three
 * document buttons write Program.Id_Documento_Venta, which the printing methods read to choose a
 * printer. Id_Empleado must be set by the caller before the actions that pass a cashier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VELRIVEX.Utils.Ventas;
using VELRIVEX.Utils;
using VELRIVEX.Language;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>
    /// The form keeps little state of its own. The terminal, the current shift and the selected
    /// document type live in static members of Program, so choices made here carry over to the rest
    /// of the application after the form closes.
    /// </summary>
    public class Opciones : VELRIVEX.Control.FormEditBase
    {
        /// <summary>
        /// This container owns notifyIcon1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This panel holds the runtime action buttons. Opciones_KeyDown walks its children and
        /// casts each one to SimpleButton, so only SimpleButtons may be placed here.
        /// </summary>
        private System.Windows.Forms.Panel pnl_button;
        /// <summary>
        /// These four designer buttons only preview the layout. Load_Data_Button removes them
        /// before adding the real ones.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// This button closes the form and nothing else, so the chosen document type and the open
        /// shift stay as they are.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_end;
        private DevExpress.XtraEditors.SimpleButton btn_boleta;
        private DevExpress.XtraEditors.SimpleButton btn_factura;
        private DevExpress.XtraEditors.SimpleButton btn_ticket;
        private DevExpress.XtraEditors.SimpleButton btn_update;
        /// <summary>
        /// This icon is shown only when an update is requested, to carry the balloon message.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;

        public Opciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This id is passed on as the cashier or worker to the Arqueo, Duplicado_Documento and
        /// Cierre_Turno forms. If the caller never assigns it, 0 is passed.
        /// </summary>
        public int Id_Empleado { get; set; }

        /// <summary>
        /// The buttons must exist before any key press, because Opciones_KeyDown finds its targets
        /// among the panel's children.
        /// </summary>
        private void Opciones_Load(object sender, EventArgs e)
        {
            Load_Data_Button();
            // Every time the form opens, the sale document resets to boleta, overwriting whatever
            // type was chosen before, and the selector is painted to match.
            btn_boleta_Click(null, null);
        }

        /// <summary>
        /// Each stored button for the terminal becomes one SimpleButton in pnl_button. Its Name,
        /// Tag, text and visibility come from the stored record, and its Click is wired to
        /// Button_Clicked.
        /// </summary>
        private void Load_Data_Button()
        {
            // This clears the designer placeholder buttons and any earlier set, so calling it
            // again does not stack duplicates.
            pnl_button.Controls.Clear();

            // Without a terminal there is no ID to query buttons for, and every action reads
            // Program.Terminales. The form shows an error and closes instead of opening empty.
            if (Program.Terminales == null)
            {
                SysDialogs_OP.ShowErrorMessage("No se ha configurado el terminal correctamente");
                this.Close();
                return;
            }

            // The same query runs again on every click and key press. The list built here is used
            // only for layout and is not kept.
            List<VELRIVEX.Entities.Sistema.Botones> lBotones = VELRIVEX.Business.Botones.Consultar_Button_By_Terminal(Program.Terminales.ID, Globales.sLanguage);

            // LX and LY track the top-left corner of the next button. iIndex counts its place in
            // the current row, from 1 to 4.
            int LX = 0;
            int LY = 0;

            int iIndex = 1;

            foreach (VELRIVEX.Entities.Sistema.Botones OBJ in lBotones)
            {

                DevExpress.XtraEditors.SimpleButton Utc_Button_PtoVta = new DevExpress.XtraEditors.SimpleButton();

                // Format_Button gives runtime buttons the same look as the designer buttons in the
                // panel.
                Format_Button(ref Utc_Button_PtoVta);
                // The record ID sits after the second underscore. Opciones_KeyDown splits on '_'
                // and reads element 2, so "controlBox_document_7" gives the parts "controlBox",
                // "document" and "7". The fixed prefix must keep exactly two underscores.
                Utc_Button_PtoVta.Name = "controlBox_document_" + OBJ.ID.ToString();
                // A non-empty Tecla is shown upper-cased ahead of the description, for example
                // "f5" and "Cerrar" become "F5 - Cerrar", so the key that Opciones_KeyDown matches
                // is visible on the button.
                Utc_Button_PtoVta.Text = OBJ.Tecla != string.Empty ? OBJ.Tecla.ToUpper() + " - " + OBJ.Descripcion : OBJ.Descripcion;
                // Tag carries the action code. Button_Clicked matches it against the stored
                // buttons' action codes to find its password, and unboxes it to
                // Enum_Button_PtoVta, so it must hold a boxed int or that enum.
                Utc_Button_PtoVta.Tag = OBJ.Tag;
                // Only the value 1 shows the button. A hidden button still takes its grid slot,
                // and because Opciones_KeyDown does not check visibility, its key still triggers
                // it.
                Utc_Button_PtoVta.Visible = OBJ.Visible == 1 ? true : false;
                // The one-pixel offset puts the four columns at x = 1, 121, 241 and 361. With a
                // width of 112 each, the gap between buttons is 8 px, and the last column ends at
                // 473, inside the 513-px panel.
                Utc_Button_PtoVta.Location = new System.Drawing.Point(LX + 1, LY);
                Utc_Button_PtoVta.Size = new System.Drawing.Size(112, 65);
                // Every runtime button shares this one handler, which tells them apart only by
                // Tag.
                Utc_Button_PtoVta.Click += new EventHandler(Button_Clicked);
                LX += 120;
                pnl_button.Controls.Add(Utc_Button_PtoVta);

                // Buttons are laid out four to a row, 120 px apart across and 70 px apart down.
                // The fifth button starts a new row at (1, 70) and the ninth at (1, 140).
                if (iIndex == 4)
                {
                    LX = 0;
                    LY += 70;
                    // iIndex is reset to 0 because the increment below brings it back to 1 for the
                    // first button of the next row.
                    iIndex = 0;
                }
                // After the fourth button of a row, iIndex is 0 here and becomes 1 again, so each
                // row gets exactly four slots.
                iIndex++;
            }
        }

        /// <summary>
        /// The style matches the designer placeholders: white fill, green border, dark green bold
        /// Tahoma text, and a lighter green border when disabled or hovered.
        /// </summary>
        private void Format_Button(ref SimpleButton controlBox_document)
        {
            // With AllowFocus off a click never moves focus, and key presses still reach the form
            // through KeyPreview.
            controlBox_document.AllowFocus = false;
            controlBox_document.Appearance.BackColor = System.Drawing.Color.White;
            controlBox_document.Appearance.BackColor2 = System.Drawing.Color.White;
            controlBox_document.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            controlBox_document.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            controlBox_document.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            controlBox_document.Appearance.Options.UseBackColor = true;
            controlBox_document.Appearance.Options.UseBorderColor = true;
            controlBox_document.Appearance.Options.UseFont = true;
            controlBox_document.Appearance.Options.UseForeColor = true;
            controlBox_document.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            controlBox_document.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            controlBox_document.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            controlBox_document.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            controlBox_document.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            controlBox_document.AppearanceDisabled.Options.UseBackColor = true;
            controlBox_document.AppearanceDisabled.Options.UseBorderColor = true;
            controlBox_document.AppearanceDisabled.Options.UseFont = true;
            controlBox_document.AppearanceDisabled.Options.UseForeColor = true;
            controlBox_document.AppearanceHovered.BackColor = System.Drawing.Color.White;
            controlBox_document.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            controlBox_document.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            controlBox_document.AppearanceHovered.Options.UseBackColor = true;
            controlBox_document.AppearanceHovered.Options.UseBorderColor = true;
            controlBox_document.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
        }

        private void btn_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Button_Events(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton oButtonX = (DevExpress.XtraEditors.SimpleButton)sender;

            #region ClaveOpera

            VELRIVEX.Entities.Sistema.Botones oBtn = VELRIVEX.Business.Botones.Consultar_Button_By_Terminal(Program.Terminales.ID, Globales.sLanguage).
                Find(delegate(VELRIVEX.Entities.Sistema.Botones p)
                {
                    return p.Tag == Globales.ToNullInt32(oButtonX.Tag);

                });
            // A button whose password is empty or all spaces runs without a prompt. Otherwise the
            // action runs only after the password dialog returns OK.
            if (oBtn != null && !oBtn.Clave.Trim().Equals(""))
            {
                using (Clave_Operacion Clave = new Clave_Operacion())
                {
                    Clave.Text = string.Format("Clave {0}", oBtn.Descripcion);
                    Clave.sKey = oBtn.Clave;

                    if (Clave.ShowDialog() != DialogResult.OK)
                        return; //Cancelo el uso de la clave
                }
            }
            #endregion

            // Esto es para no entrar en el switch y evitar problemas
            int iOpc = Globales.ToNullInt32(oButtonX.Tag);
            if (iOpc == Convert.ToInt32(Enum_Button_PtoVta.CierreTurno))
            {
                if (SysDialogs_OP.ShowQueseMessage(Resource.MSG_Cerrar_Turno))
                {
                    SysDialogs_OP.ShowQueseMessage(Resource.MSG_Visualizar_Reporte);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees key presses before the focused
        /// control does. A button fires when its Tecla equals the key name, compared without case,
        /// for example "F5".
        /// </summary>
        private void Opciones_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key press is checked against every button in the panel. Two buttons with the
            // same Tecla both run, in panel order.
            foreach (DevExpress.XtraEditors.SimpleButton Utc_Button_PtoVta in pnl_button.Controls)
            {
                // Names built by Load_Data_Button give three parts. The designer placeholders are
                // gone by the time a key can be pressed.
                string[] sIds = Utc_Button_PtoVta.Name.Split('_');

                if (sIds.Count() > 0)
                {
                    // The button list is queried once per panel button on every key press, so
                    // eight buttons mean eight queries for a single key.
                    VELRIVEX.Entities.Sistema.Botones btn = VELRIVEX.Business.Botones.Consultar_Button_By_Terminal(Program.Terminales.ID, Globales.sLanguage).
                        Find(delegate(VELRIVEX.Entities.Sistema.Botones x)
                        {
                            // The record is matched by the ID taken from the control's Name, not
                            // by Tag, so Tecla is read from the stored record rather than from the
                            // button text.
                            return x.ID == Globales.ToNullInt32(sIds[2]);
                        });

                    if (btn != null)
                    {
                        // KeyCode names come from the Keys enum, so the F5 key gives "F5" and the
                        // digit 1 on the main keyboard gives "D1". A Tecla stored as "1" never
                        // matches. Modifier keys are not part of KeyCode, so Ctrl+F5 also matches
                        // "F5".
                        if (btn.Tecla.ToUpper() == e.KeyCode.ToString().ToUpper())
                        {
                            // A key press runs the button as a click does, password check
                            // included.
                            Button_Clicked(Utc_Button_PtoVta, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the single entry point for stored-button actions, both from a mouse click and
        /// from Opciones_KeyDown. The password check always runs before the dispatch on Tag.
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e)
        {
            // The EventArgs is never read, so callers may pass null, as Opciones_KeyDown does.
            DevExpress.XtraEditors.SimpleButton oButtonX = (DevExpress.XtraEditors.SimpleButton)sender;

            #region ClaveOpera

            // The button list is queried again on each click, so password changes stored for this
            // terminal apply without reloading the form.
            VELRIVEX.Entities.Sistema.Botones oBtn = VELRIVEX.Business.Botones.Consultar_Button_By_Terminal(Program.Terminales.ID, Globales.sLanguage).
                Find(delegate(VELRIVEX.Entities.Sistema.Botones p)
                {
                    // List.Find returns the first record whose action code equals the button's
                    // Tag. If several stored buttons share a code, the first one's password
                    // applies to all of them.
                    return p.Tag == Globales.ToNullInt32(oButtonX.Tag);

                });
            // A button whose password is empty or all spaces runs without a prompt. Otherwise the
            // action runs only after the password dialog returns OK. Cancelling returns before any
            // action starts.
            if (oBtn != null && !oBtn.Clave.Trim().Equals(""))
            {
                // The dialog receives the stored password in sKey and a title such as "Clave
                // Cierre de turno". Only its DialogResult decides whether the action goes on.
                using (Clave_Operacion Clave = new Clave_Operacion())
                {
                    Clave.Text = string.Format("Clave {0}", oBtn.Descripcion);
                    Clave.sKey = oBtn.Clave;

                    if (Clave.ShowDialog() != DialogResult.OK)
                        return; //Cancelo el uso de la clave
                }
            }
            #endregion

            Enum_Button_PtoVta opcEnum;

            // This is an unboxing cast, so it throws if Tag holds anything other than an int or
            // this enum, for example a string.
            opcEnum = (Enum_Button_PtoVta)oButtonX.Tag;

            // Codes not listed here, and the four sales report cases below, do nothing after the
            // password check.
            switch (opcEnum)
            {
                // A shift close can end the whole application. See Cierre_Turno.
                case Enum_Button_PtoVta.CierreTurno:
                    {
                        Cierre_Turno();
                        break;
                    }
                case Enum_Button_PtoVta.Arqueo:
                    {
                        // The cash count opens for the current terminal, shift date and
                        // Id_Empleado, and nothing is read back from it after it closes.
                        using (Ambrosia.V1._5.PV.Arqueo Arqueo = new PV.Arqueo())
                        {
                            Arqueo.lbl_terminal.Text = Program.Terminales.Ter_Descripcion;
                            Arqueo.sFecha = Program.Turno_Dia.Tud_Fecha;
                            Arqueo.iCajero = Id_Empleado;
                            Arqueo.ShowDialog();
                        }
                        break;
                    }
                // This opens the shift report in summary mode. It is the same form that
                // Cierre_Turno opens in closing mode.
                case Enum_Button_PtoVta.Resumen_Ventas:
                    {
                        Consulta_Resumen();
                        break;
                    }
                case Enum_Button_PtoVta.DuplicarDocumento:
                    {

                        // The duplicate form gets the cashier and shift date, so it can work
                        // within the current shift.
                        using (Ambrosia.V1._5.PV.Duplicado_Documento Duplicado = new PV.Duplicado_Documento())
                        {
                            Duplicado.Text = Resource.Title_Duplicado_Documentos;
                            Duplicado.iCajero = Id_Empleado;
                            Duplicado.sFecha = Program.Turno_Dia.Tud_Fecha;
                            Duplicado.ShowDialog();
                        }

                        break;
                    }
                case Enum_Button_PtoVta.Anular_Venta:
                    {
                        // Unlike the other dialogs, the void form receives only its title, with no
                        // cashier, date or terminal.
                        using (Ambrosia.V1._5.PV.Anular_Documento Anular = new PV.Anular_Documento())
                        {
                            Anular.Text = Resource.Title_Anular_Documento;
                            Anular.ShowDialog();
                        }
                        break;

                    }
                case Enum_Button_PtoVta.Deposito:
                    {
                        // Depositar is given the terminal, shift id and shift date. Its iResultado
                        // is read after ShowDialog returns.
                        using (VELRIVEX.GlobalForms.Finanzas.Depositar Movimientos = new GlobalForms.Finanzas.Depositar())
                        {
                            // Movement type 1 is a deposit. The slip prints only when the dialog
                            // reports a movement id above zero, so cancelling prints nothing.
                            Movimientos.iTipoMovimiento = 1; // Depositos
                            Movimientos.iTerminal = Program.Terminales.ID;
                            Movimientos.iTurno = Program.Turno_Dia.Id_Turno;
                            Movimientos.FechaTurno = Convert.ToDateTime(Program.Turno_Dia.Tud_Fecha);
                            Movimientos.ShowDialog();

                            if (Movimientos.iResultado > 0)
                            {
                                Imprimir_Mov_Caja(Movimientos.iResultado);
                            }
                        }
                        break;
                    }
                // The report prints to the printer of the document type currently selected.
                case Enum_Button_PtoVta.Movimientos:
                    {
                        Consultar_Movimientos();
                        break;
                    }
                // These four cases break at once, so a matching button passes the password check
                // and then does nothing.
                case Enum_Button_PtoVta.VentasDiaAcumuladas:
                    {
                        break;

                    }
                case Enum_Button_PtoVta.VentasSG:
                    {
                        break;
                    }
                case Enum_Button_PtoVta.Ventas_Producto:
                    {
                        break;
                    }
                case Enum_Button_PtoVta.Ventas_Lote:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// This prints the slip for one cash movement of the current shift and terminal. It prints
        /// nothing when the query returns null, or when the current sale document type has no
        /// printer path.
        /// </summary>
        private void Imprimir_Mov_Caja(int iMovimiento)
        {
            // The query receives the terminal's sede, the shift date as both dates, the terminal
            // id, the shift id and the movement id returned by the deposit dialog.
            List<VELRIVEX.Entities.Finanzas.Movimientos_Caja> lMov = VELRIVEX.Business.Movimientos_Caja.Consultar(Program.Terminales.Id_Sede, 1,
                Program.Turno_Dia.Tud_Fecha, Program.Turno_Dia.Tud_Fecha, "", 0, Program.Terminales.ID, Program.Turno_Dia.Id_Turno, iMovimiento);

            // Only null stops printing. An empty list still prints the header with no movement
            // rows.
            if (lMov != null)
            {
                // The printer is the one configured for the document type currently selected on
                // this screen, so switching between boleta, factura and ticket can change where
                // the slip prints.
                VELRIVEX.Entities.Ventas.Documentos_Terminal oDoc_Terminal = Program.Documentos_Terminal.Find(delegate(VELRIVEX.Entities.Ventas.Documentos_Terminal p)
                {
                    return p.Id_Documento == Program.Id_Documento_Venta;
                }
                     );


                if (oDoc_Terminal != null && !oDoc_Terminal.Ser_RutaImpresora.Equals(""))
                {
                    // The Ticket is built from the terminal's printer type together with the path
                    // and port type of the document's terminal configuration.
                    VELRIVEX.Utils.Imprimir.Ticket tic = new VELRIVEX.Utils.Imprimir.Ticket(Program.Terminales.Impresora.Tipo_Impresora.ID,
                            oDoc_Terminal.Ser_RutaImpresora, oDoc_Terminal.Id_Tipo_Puerto);

                    // Printer type 101 also prints a logo, read from LOGO_TICKET.bmp in the
                    // current working directory.
                    if (Program.Terminales.Impresora.Tipo_Impresora.ID == 101)
                    {
                        tic.ImagePath = System.Environment.CurrentDirectory + "\\LOGO_TICKET.bmp";
                    }

                    // The slip is written in a fixed order: title, shift date and code, terminal,
                    // cashier, column header, the movement rows, then the cut.
                    tic.TextoCentro("****** MOVIMIENTO CAJA *****", false, true);
                    tic.NewLine();

                    // The shift code and terminal number are padded to two digits, for example "3"
                    // becomes "03".
                    tic.TextoExtremos(string.Format("F. Turno: {0}", Program.Turno_Dia.Tud_Fecha),
                        string.Format("Turno: {0}", Program.Turno_Dia.Tur_Codigo.PadLeft(2, '0')));

                    tic.TextoIzquierda(string.Format("Nro. Terminal: {0}", Program.Terminales.ID.ToString().PadLeft(2, '0')));
                    // The cashier name comes from Program.Empleado, not from Id_Empleado, so the
                    // two can differ.
                    tic.TextoIzquierda(string.Format("Cajero       : {0}", Program.Empleado.ApellidosNombres));

                    tic.lineasGuio();
                    tic.EncabezadoArqueo();
                    tic.lineasGuio();

                    // Cargar_Mov_Caja writes one block per movement in lMov into the same ticket.
                    VELRIVEX.GlobalForms.Imprimir.Cargar_Mov_Caja(lMov, tic);

                    // The cut is queued before ImprimirTicket sends everything to the printer.
                    tic.CortaTicket();
                    tic.ImprimirTicket(0);
                }
            }
        }

        /// <summary>
        /// This prints the cash-closing report of sales and stock for the current shift. The ticket
        /// is built before the printer path is checked. A type with no terminal document, or an
        /// empty path, stops the printing.
        /// </summary>
        private void Consultar_Movimientos()
        {
            // The ticket is declared here but created only after a terminal document is found for
            // the selected type.
            VELRIVEX.Utils.Imprimir.Ticket tic;
            VELRIVEX.Entities.Ventas.Documentos_Terminal oDoc_Terminal = Program.Documentos_Terminal.Find(delegate(VELRIVEX.Entities.Ventas.Documentos_Terminal p)
            {
                return p.Id_Documento == Program.Id_Documento_Venta;
            }
    );
            // Without a terminal document for the selected type there is no printer to print to.
            if (oDoc_Terminal == null)
            {
                SysDialogs_OP.ShowWarningMessage(Resource.MSG_Impresora_Vacia);
                return;
            }

            // An empty printer path is not checked here, so the whole report is built first and
            // dropped later if the path is empty.
            tic = new VELRIVEX.Utils.Imprimir.Ticket(Program.Terminales.Impresora.Tipo_Impresora.ID,
                    oDoc_Terminal.Ser_RutaImpresora, oDoc_Terminal.Id_Tipo_Puerto);

            if (Program.Terminales.Impresora.Tipo_Impresora.ID == 101)
            {
                tic.ImagePath = System.Environment.CurrentDirectory + "\\LOGO_TICKET.bmp";
            }

            // Crear_Encabezado writes the shared header before this report's own title.
            GlobalForms.Imprimir.Crear_Encabezado(tic);
            tic.lineasIgual();
            tic.TextoCentro("REPORTE DE CIERRE DE CAJA", false, true);

            tic.NewLine();
            tic.TextoExtremos(string.Format("Fecha Turno: {0}", Program.Turno_Dia.Tud_Fecha),
                string.Format("Turno : # {0}", Program.Turno_Dia.Tur_Codigo));

            // The issue date and time come from the local clock when the report is printed, as
            // "dd/MM/yyyy" and "HH:mm:ss". The shift date above stays the shift's own date.
            tic.TextoExtremos(string.Format("F. Emisión : {0}", DateTime.Now.ToString("dd/MM/yyyy")),
                string.Format("Hora : {0}", DateTime.Now.ToString("HH:mm:ss")));

            tic.NewLine();
            tic.TextoCentro("VENTAS Y STOCK", false);
            tic.lineasGuio();
            // One DataTable with the shift's sales and stock rows is read for this terminal's
            // sede, warehouse, shift and date. It is printed under EncabezadoVentasStock.
            DataTable MovVta = VELRIVEX.Business.Cierre_Turno.Consultar_Movimientos_Ventas(Program.Turno_Dia.Id_Turno, Program.Terminales.Id_Sede,
            Program.Turno_Dia.Tud_Fecha, Program.Terminales.ID, 0, Program.Terminales.Id_Almacen);
            tic.EncabezadoVentasStock();
            GlobalForms.Imprimir.Cargar_Movimientos_Stock(MovVta, tic);
            tic.NewLine();
            tic.NewLine();
            tic.lineasIgual();
            tic.NewLine();

            // The cashier line is printed only when a logged-in staff id exists and that employee
            // is found.
            if (VELRIVEX.ConfigManager.SysInfos.SysUserInfo.Id_Personal != 0)
            {
                // FirstOrDefault yields null when no employee matches, and the check below then
                // skips the line.
                VELRIVEX.Entities.Empleado empl = VELRIVEX.Business.Empleado.Consultar(VELRIVEX.ConfigManager.SysInfos.SysUserInfo.Id_Personal).FirstOrDefault();
                if (empl != null)
                {
                    tic.TextoCentro(string.Format("Cajero : {0}", empl.ApellidosNombres));
                }
            }

            // The same warning appears when the printer path is empty here and when no terminal
            // document was found above.
            if (!oDoc_Terminal.Ser_RutaImpresora.Equals(""))
            {
                tic.CortaTicket();
                tic.ImprimirTicket(0);
            }
            else
            {
                SysDialogs_OP.ShowWarningMessage(Resource.MSG_Impresora_Vacia);
            }

        }

        /// <summary>
        /// Closing needs up to three confirmations. The preview report is offered only when
        /// gCierre_Caja is 1.
        /// </summary>
        private void Cierre_Turno()
        {
            // Declining this first question leaves the shift untouched and shows nothing more.
            if (SysDialogs_OP.ShowQueseMessage(Resource.MSG_Cerrar_Turno))
            {
                // With && the preview question is asked only when gCierre_Caja is 1. Any other
                // value skips both the question and the report.
                if (Globales.gCierre_Caja == 1 && SysDialogs_OP.ShowQueseMessage(Resource.MSG_Visualizar_Reporte))
                {
                    using (Ambrosia.V1._5.PV.Cierre_Turno Reporte = new PV.Cierre_Turno())
                    {
                        Reporte.Text = Resource.Title_Previsualizacion;
                        // iConsulta 0 opens the report as part of closing. Consulta_Resumen opens
                        // the same form with 1, as a summary query.
                        Reporte.iConsulta = 0;
                        Reporte.iTrabajador = Id_Empleado;
                        Reporte.dFechaCierre = Convert.ToDateTime(Program.Turno_Dia.Tud_Fecha);
                        Reporte.ShowDialog();
                    }
                }

                // This final question comes whether or not the preview was shown. Answering no
                // returns to the options screen with the shift still open.
                if(SysDialogs_OP.ShowQueseMessage(Resource.MSG_Cerrar_Turno_Activo))
                {
                    // i stays 0 unless the amount dialog returns OK, so a cancelled dialog cannot
                    // reach Application.Exit.
                    int i = 0;
                    // The shift closes only if the amount dialog returns OK. The amount text is
                    // converted with ToNullDecimal before it is stored.
                    using(PV.Deposito f = new PV.Deposito())
                    {
                        f.ShowDialog();
                        if (f.DialogResult == DialogResult.OK)
                        {
                            // The amount typed in the dialog goes through Globales.ToNullDecimal
                            // before Terminales.Cierre_Turno receives it with the terminal id and
                            // shift date. The int it returns decides whether the application
                            // exits.
                            i = VELRIVEX.Business.Terminales.Cierre_Turno(Program.Terminales.ID, Program.Turno_Dia.Tud_Fecha,
                                Globales.ToNullDecimal(f.txt_result.Text));
                        }
                    }

                    // The whole application exits only after a close that reports success above
                    // zero. A cancel or a zero result leaves the app running with the shift still
                    // open.
                    if (i > 0)
                    {
                        // Application.Exit closes every open form, not only this one.
                        Application.Exit();
                    }
                }
            }
        }

        /// <summary>
        /// Each of the three document buttons follows the same two steps: store the type in
        /// Program.Id_Documento_Venta, then repaint the selector from that value.
        /// </summary>
        private void btn_boleta_Click(object sender, EventArgs e)
        {
            // The stored value is the enum's integer, which Seleccionar casts back and the
            // printing code compares with Documentos_Terminal.Id_Documento.
            Program.Id_Documento_Venta = Globales.ToNullInt32(Enum_Documentos_SUNAT.BOLETA);
            Seleccionar();
        }

        /// <summary>
        /// The selector is repainted from Program.Id_Documento_Venta. A value outside the three
        /// known types leaves the colors as they were.
        /// </summary>
        private void Seleccionar()
        {
            // The int is cast straight to the enum. An undefined value matches no case and changes
            // nothing.
            switch ((Enum_Documentos_SUNAT)Program.Id_Documento_Venta)
            {
                case Enum_Documentos_SUNAT.BOLETA:
                    {
                        Button_Selected(btn_boleta, true);
                        Button_Selected(btn_factura, false);
                        Button_Selected(btn_ticket, false);
                        break;
                    }
                case Enum_Documentos_SUNAT.FACTURA:
                    {
                        Button_Selected(btn_boleta, false);
                        Button_Selected(btn_factura, true);
                        Button_Selected(btn_ticket, false);
                        break;
                    }
                case Enum_Documentos_SUNAT.TICKET:
                    {
                        Button_Selected(btn_boleta, false);
                        Button_Selected(btn_factura, false);
                        Button_Selected(btn_ticket, true);
                        break;
                    }
            }
        }

        /// <summary>
        /// The selected colors reuse the border green, and unselected ones reuse the default white
        /// and dark green from Format_Button, so the three buttons stay consistent.
        /// </summary>
        private void Button_Selected(SimpleButton button, bool selected)
        {
            // Only the fill and text colors change. The border and font set in the designer stay
            // the same in both states.
            if (selected)
            {
                button.Appearance.BackColor = Color.FromArgb(43, 186, 104);
                button.Appearance.BackColor2 = Color.FromArgb(43, 186, 104);
                button.ForeColor = Color.White;
            }
            else
            {
                button.Appearance.BackColor = Color.FromArgb(255, 255, 255);
                button.Appearance.BackColor2 = Color.FromArgb(255, 255, 255);
                button.ForeColor = Color.FromArgb(6, 59, 28);
            }
        }

        private void btn_factura_Click(object sender, EventArgs e)
        {
            Program.Id_Documento_Venta = Globales.ToNullInt32(Enum_Documentos_SUNAT.FACTURA);
            Seleccionar();
        }

        private void btn_ticket_Click(object sender, EventArgs e)
        {
            Program.Id_Documento_Venta = Globales.ToNullInt32(Enum_Documentos_SUNAT.TICKET);
            Seleccionar();
        }

        /// <summary>
        /// This opens the same report form as Cierre_Turno with the same worker and shift date, but
        /// runs no confirmations and never closes the shift.
        /// </summary>
        private void Consulta_Resumen()
        {
            using (Ambrosia.V1._5.PV.Cierre_Turno Consulta = new PV.Cierre_Turno())
            {
                Consulta.Text = Resource.Title_Previsualizacion;
                Consulta.iConsulta = 1;
                Consulta.iTrabajador = Id_Empleado;
                Consulta.dFechaCierre = Convert.ToDateTime(Program.Turno_Dia.Tud_Fecha);
                Consulta.ShowDialog();
            }
        }

        /// <summary>
        /// The balloon only informs the user. The updater is launched as a separate process by file
        /// name, resolved the way LaunchCommandLineApp resolves it.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            // The balloon is set up and shown first, and the updater is launched straight after,
            // without waiting for the balloon.
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.BalloonTipText = Resource.MSG_Servidor_Update;
            notifyIcon1.BalloonTipTitle = "Ambrosia - Sistema de Restaurantes";
            notifyIcon1.Text = Resource.MSG_Developer + " Selrerix Perú";
            notifyIcon1.Visible = true;
            notifyIcon1.ShowBalloonTip(8);
            // The updater is started by name only, so where the executable is found depends on
            // LaunchCommandLineApp.
            Globales.LaunchCommandLineApp("VELRIVEX.Ambrosia.Update.exe");
        }

        /// <summary>
        /// components holds designer-managed objects and is disposed only on an explicit dispose,
        /// before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout sets KeyPreview to true and wires Load and KeyDown here. pnlTitle
        /// comes from FormEditBase. SetChildIndex with 0 puts each control at the front in turn, so
        /// btn_update, the last one moved, ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_button = new System.Windows.Forms.Panel();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_end = new DevExpress.XtraEditors.SimpleButton();
            this.btn_boleta = new DevExpress.XtraEditors.SimpleButton();
            this.btn_factura = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ticket = new DevExpress.XtraEditors.SimpleButton();
            this.btn_update = new DevExpress.XtraEditors.SimpleButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.pnl_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pnlTitle.Size = new System.Drawing.Size(543, 47);
            // 
            // pnl_button
            // 
            this.pnl_button.Controls.Add(this.simpleButton4);
            this.pnl_button.Controls.Add(this.simpleButton3);
            this.pnl_button.Controls.Add(this.simpleButton2);
            this.pnl_button.Controls.Add(this.simpleButton1);
            this.pnl_button.Location = new System.Drawing.Point(15, 105);
            this.pnl_button.Name = "pnl_button";
            this.pnl_button.Size = new System.Drawing.Size(513, 374);
            this.pnl_button.TabIndex = 4;
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton4.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton4.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            this.simpleButton4.Appearance.Options.UseBackColor = true;
            this.simpleButton4.Appearance.Options.UseBorderColor = true;
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Appearance.Options.UseForeColor = true;
            this.simpleButton4.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.simpleButton4.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.simpleButton4.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.simpleButton4.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.simpleButton4.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButton4.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButton4.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton4.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButton4.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton4.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton4.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.simpleButton4.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton4.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton4.Location = new System.Drawing.Point(382, 14);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton4.Size = new System.Drawing.Size(112, 65);
            this.simpleButton4.TabIndex = 54;
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton3.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton3.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.Appearance.Options.UseBorderColor = true;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Appearance.Options.UseForeColor = true;
            this.simpleButton3.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.simpleButton3.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.simpleButton3.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.simpleButton3.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.simpleButton3.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButton3.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButton3.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton3.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButton3.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton3.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton3.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.simpleButton3.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton3.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton3.Location = new System.Drawing.Point(259, 14);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton3.Size = new System.Drawing.Size(112, 65);
            this.simpleButton3.TabIndex = 54;
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton2.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton2.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseBorderColor = true;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.simpleButton2.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.simpleButton2.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.simpleButton2.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.simpleButton2.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButton2.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButton2.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton2.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButton2.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton2.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton2.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.simpleButton2.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton2.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton2.Location = new System.Drawing.Point(136, 14);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton2.Size = new System.Drawing.Size(112, 65);
            this.simpleButton2.TabIndex = 54;
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.simpleButton1.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.simpleButton1.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.simpleButton1.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.simpleButton1.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButton1.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButton1.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton1.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButton1.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton1.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton1.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.simpleButton1.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton1.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton1.Location = new System.Drawing.Point(16, 14);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton1.Size = new System.Drawing.Size(112, 65);
            this.simpleButton1.TabIndex = 54;
            // 
            // btn_end
            // 
            this.btn_end.AllowFocus = false;
            this.btn_end.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 126, 0);
            this.btn_end.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 126, 0);
            this.btn_end.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 126, 0);
            this.btn_end.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_end.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_end.Appearance.Options.UseBackColor = true;
            this.btn_end.Appearance.Options.UseBorderColor = true;
            this.btn_end.Appearance.Options.UseFont = true;
            this.btn_end.Appearance.Options.UseForeColor = true;
            this.btn_end.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_end.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_end.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.btn_end.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_end.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.btn_end.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_end.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_end.AppearanceDisabled.Options.UseFont = true;
            this.btn_end.AppearanceDisabled.Options.UseForeColor = true;
            this.btn_end.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(255, 154, 0);
            this.btn_end.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(255, 154, 0);
            this.btn_end.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(255, 126, 0);
            this.btn_end.AppearanceHovered.Options.UseBackColor = true;
            this.btn_end.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_end.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_end.Location = new System.Drawing.Point(397, 483);
            this.btn_end.Name = "btn_end";
            this.btn_end.Size = new System.Drawing.Size(112, 65);
            this.btn_end.TabIndex = 57;
            this.btn_end.Text = "Volver";
            this.btn_end.Click += new System.EventHandler(this.btn_end_Click);
            // 
            // btn_boleta
            // 
            this.btn_boleta.AllowFocus = false;
            this.btn_boleta.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_boleta.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_boleta.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_boleta.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.btn_boleta.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_boleta.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            this.btn_boleta.Appearance.Options.UseBackColor = true;
            this.btn_boleta.Appearance.Options.UseBorderColor = true;
            this.btn_boleta.Appearance.Options.UseFont = true;
            this.btn_boleta.Appearance.Options.UseForeColor = true;
            this.btn_boleta.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_boleta.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_boleta.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.btn_boleta.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_boleta.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_boleta.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_boleta.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_boleta.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.btn_boleta.AppearanceHovered.Options.UseBackColor = true;
            this.btn_boleta.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_boleta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_boleta.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_boleta.Location = new System.Drawing.Point(15, 53);
            this.btn_boleta.Name = "btn_boleta";
            this.btn_boleta.Size = new System.Drawing.Size(166, 41);
            this.btn_boleta.TabIndex = 58;
            this.btn_boleta.Text = "Boleta";
            this.btn_boleta.Click += new System.EventHandler(this.btn_boleta_Click);
            // 
            // btn_factura
            // 
            this.btn_factura.AllowFocus = false;
            this.btn_factura.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_factura.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_factura.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_factura.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.btn_factura.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_factura.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            this.btn_factura.Appearance.Options.UseBackColor = true;
            this.btn_factura.Appearance.Options.UseBorderColor = true;
            this.btn_factura.Appearance.Options.UseFont = true;
            this.btn_factura.Appearance.Options.UseForeColor = true;
            this.btn_factura.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_factura.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_factura.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.btn_factura.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_factura.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_factura.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_factura.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_factura.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.btn_factura.AppearanceHovered.Options.UseBackColor = true;
            this.btn_factura.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_factura.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_factura.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_factura.Location = new System.Drawing.Point(188, 53);
            this.btn_factura.Name = "btn_factura";
            this.btn_factura.Size = new System.Drawing.Size(166, 41);
            this.btn_factura.TabIndex = 58;
            this.btn_factura.Text = "Factura";
            this.btn_factura.Click += new System.EventHandler(this.btn_factura_Click);
            // 
            // btn_ticket
            // 
            this.btn_ticket.AllowFocus = false;
            this.btn_ticket.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_ticket.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_ticket.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_ticket.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.btn_ticket.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_ticket.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            this.btn_ticket.Appearance.Options.UseBackColor = true;
            this.btn_ticket.Appearance.Options.UseBorderColor = true;
            this.btn_ticket.Appearance.Options.UseFont = true;
            this.btn_ticket.Appearance.Options.UseForeColor = true;
            this.btn_ticket.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_ticket.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_ticket.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.btn_ticket.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_ticket.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_ticket.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_ticket.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_ticket.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            this.btn_ticket.AppearanceHovered.Options.UseBackColor = true;
            this.btn_ticket.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_ticket.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_ticket.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_ticket.Location = new System.Drawing.Point(362, 53);
            this.btn_ticket.Name = "btn_ticket";
            this.btn_ticket.Size = new System.Drawing.Size(166, 41);
            this.btn_ticket.TabIndex = 58;
            this.btn_ticket.Text = "Ticket";
            this.btn_ticket.Click += new System.EventHandler(this.btn_ticket_Click);
            // 
            // btn_update
            // 
            this.btn_update.AllowFocus = false;
            this.btn_update.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_update.Appearance.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.btn_update.Appearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btn_update.Appearance.FontSizeDelta = 1;
            this.btn_update.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_update.Appearance.Options.UseBackColor = true;
            this.btn_update.Appearance.Options.UseBorderColor = true;
            this.btn_update.Appearance.Options.UseFont = true;
            this.btn_update.Appearance.Options.UseForeColor = true;
            this.btn_update.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_update.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_update.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            this.btn_update.AppearanceHovered.Options.UseBackColor = true;
            this.btn_update.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_update.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_update.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.Installing_Updates;
            this.btn_update.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_update.Location = new System.Drawing.Point(15, 495);
            this.btn_update.Name = "btn_update";
            this.btn_update.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_update.Size = new System.Drawing.Size(154, 53);
            this.btn_update.TabIndex = 59;
            this.btn_update.Text = "Actualización de Software";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            // 
            // Opciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(547, 568);
            this.ControlBox = false;
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.btn_ticket);
            this.Controls.Add(this.btn_factura);
            this.Controls.Add(this.btn_boleta);
            this.Controls.Add(this.btn_end);
            this.Controls.Add(this.pnl_button);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Opciones";
            this.Text = "Opciones";
            this.Load += new System.EventHandler(this.Opciones_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Opciones_KeyDown);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.pnl_button, 0);
            this.Controls.SetChildIndex(this.btn_end, 0);
            this.Controls.SetChildIndex(this.btn_boleta, 0);
            this.Controls.SetChildIndex(this.btn_factura, 0);
            this.Controls.SetChildIndex(this.btn_ticket, 0);
            this.Controls.SetChildIndex(this.btn_update, 0);
            this.pnl_button.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
