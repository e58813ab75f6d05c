/*
 * Creates or edits a customer record in a form. On load it fills the document-type, department,
 * country and customer-type lists. It then picks location defaults from app settings and applies
 * any values the caller set on the public fields. The department, city and district lists cascade
 * through their SelectionChangeCommitted handlers, and code often calls those handlers directly
 * after setting a value in code. Pressing Enter in the document box checks for duplicates and may
 * open a lookup dialog that fills the name, address and location. Saving inserts or updates the
 * customer, then saves each annex in list_Anexos plus one built from the form, and signals success
 * through ReturnValue and DialogResult.
 */
using System;
using VELRIVEX.Entities;
using VELRIVEX.GlobalForms.Commun;
using VELRIVEX.GlobalForms.Sale;
using VELRIVEX.Language;
using VELRIVEX.Utils;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VELRIVEX.Notificaciones;
using VELRIVEX.Entities.Ventas;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public partial class Crear_Cliente : VELRIVEX.Control.FormEditBase
    {
        /// <summary>
        /// Set by the caller before the form loads. On load its trimmed length picks RUC or DNI,
        /// and the untrimmed value is copied into txtRuc.
        /// </summary>
        public string NroDocumento { get; set; }
        /// <summary>
        /// Copied into txtTelefonos on load when not null or empty.
        /// </summary>
        public string Telefono { get; set; }

        #region MANEJO TECLADO VIRTUAL
        /// <summary>
        /// Started when no keyboard process is running; its name without extension ("osk") is what
        /// the running-process search matches.
        /// </summary>
        private string OnScreenKeyboadApplication = "osk.exe";
        /// <summary>
        /// When not empty, it overrides the document type that the length of NroDocumento chose on
        /// load.
        /// </summary>
        public string code_doc = "";
        // Windows messages
        const uint WM_SYSCOMMAND = 0x112;
        // SC_RESTORE (System Command + Restore from Minimized State )
        const uint SC_RESTORE = 0xF120;
        /// <summary>
        /// Turns off file-system redirection for the calling thread so system paths resolve to the
        /// native directory; its out value must later be passed to Wow64RevertWow64FsRedirection.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);
        /// <summary>
        /// Used only to send WM_SYSCOMMAND with SC_RESTORE to a keyboard window that is already
        /// running.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        #endregion

        /// <summary>
        /// The caller may supply existing annexes. On a successful save the form's new annex is
        /// appended and every entry is inserted or updated; null becomes an empty list first.
        /// </summary>
        public List<Anexos> list_Anexos;

        /// <summary>
        /// These three codes are applied at the end of Load, after the app-setting defaults and any
        /// lookup. A non-empty department code alone triggers all three.
        /// </summary>
        public string cod_departamento_default = "";
        public string cod_provincia_default = "";
        public string cod_distrito_default = "";

        public Crear_Cliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays 0 on failure. After a successful customer save it is overwritten by each annex
        /// save, so it ends up holding the result of the last annex call.
        /// </summary>
        public int ReturnValue { get; set; }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // mValidarObligatorio comes from the base form; nothing is built or saved if it fails.
            if (!mValidarObligatorio())
                return;

            this.ReturnValue = 0;

            VELRIVEX.Entities.Ventas.Clientes oEntidad = new Entities.Ventas.Clientes();

            oEntidad.ID = 0;
            oEntidad.Cli_Codigo = "";
            // The Estado checkbox maps to 1 when checked and 0 when unchecked.
            oEntidad.Cli_Estado = chkEstado.Checked ? 1 : 0;
            oEntidad.Cli_Direccion = txtDireccion.Text;
            oEntidad.Cli_Ruc = txtRuc.Text;
            oEntidad.Cli_Telefono = this.txtTelefonos.Text;
            oEntidad.Cli_Nombre = txtNombre.Text;
            oEntidad.Cli_Apellidos = txtApellidos.Text;
            oEntidad.Id_Empresa = Globales.gEmpresaId;

            oEntidad.Id_TipoCliente = Globales.ToNullInt32(this.cbo_tipoCliente.SelectedValue);
            oEntidad.Cli_Contacto = "";
            oEntidad.Id_Ubigeo.ID = Globales.ToNullInt32(this.cbo_distrito.SelectedValue);
            oEntidad.Id_TipoDocumento = Globales.ToNullInt32(this.cbo_tipo_documento.SelectedValue);

            // The duplicate check by document type and number runs only for new records, so edits
            // keep their existing number.
            if (this.Estado == Control.EEstado.Nuevo)
            {
                if (Business.Clientes.Existe(oEntidad.Id_TipoDocumento, oEntidad.Cli_Ruc))
                {
                    SysDialogs.ShowWarningMessage("EL número de documento ya registrado");
                    return;
                }

                this.ReturnValue = Business.Clientes.Insertar(oEntidad);
            }

            // If Estado is neither Nuevo nor Editar, ReturnValue stays 0 and the failure notice is
            // shown.
            if (this.Estado == Control.EEstado.Editar)
            {
                this.ReturnValue = Business.Clientes.Actualizar(oEntidad);
            }

            // The annex repeats the form's address, district and phone and is linked to the
            // customer through the value just returned. Its description joins name and district,
            // e.g. "ACME" and "CENTRO" give "ACME - CENTRO".
            VELRIVEX.Entities.Ventas.Anexos oe_anexo = new Anexos();
            oe_anexo.Id_Cliente.ID = this.ReturnValue;
            oe_anexo.Id_Ubigeo.ID = Globales.ToNullInt32(this.cbo_distrito.SelectedValue);
            oe_anexo.Ane_Direccion = txtDireccion.Text.ToUpper();
            oe_anexo.Ane_Descripcion = txtNombre.Text + " - " + this.cbo_distrito.Text;
            oe_anexo.Ane_Contacto = "";
            oe_anexo.Ane_Telefono = this.txtTelefonos.Text;
            oe_anexo.Ane_DireccionRef = "";

            
            if (list_Anexos == null)
            {
                list_Anexos = new List<Anexos>();
            }

            if (ReturnValue != 0)
            {
                // Added only once the client is saved, so a failed save adds nothing to retry.
                list_Anexos.Add(oe_anexo);
                if (list_Anexos != null && list_Anexos.Count > 0)
                { 
                    foreach (VELRIVEX.Entities.Ventas.Anexos oe_anexos_tmp in list_Anexos)
                    {
                        // A row from Verificar_Anexo for the annex ID means it already exists and
                        // is updated; otherwise it is inserted.
                        DataTable dt_verificar_anexo = VELRIVEX.Business.Clientes.Verificar_Anexo(oe_anexos_tmp.ID);
                        if (dt_verificar_anexo != null && dt_verificar_anexo.Rows.Count > 0)
                        {
                            this.ReturnValue = VELRIVEX.Business.Anexos.Actualizar(oe_anexos_tmp);
                        }
                        else
                        {
                            this.ReturnValue = VELRIVEX.Business.Anexos.Insertar(oe_anexos_tmp);
                        }

                    }
                }

                Notificar.mostrarVentana(Resource.SMS_Title_Informacion, Resource.SMS_Conformidad, Notificar.Imagen.Ok, message.SMS_Time_WaitTime);

                // The OK result lets the caller read ReturnValue and the public fields after the
                // form closes.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                Notificar.mostrarVentana(Resource.SMS_Title_Exclamation, Resource.SMS_Falla, Notificar.Imagen.Warning, message.SMS_Time_WaitTime);
            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// If a process named like the keyboard exists, its window is restored; otherwise the
        /// keyboard is started.
        /// </summary>
        private void btn_teclado_Click(object sender, EventArgs e)
        {
            string processName = System.IO.Path.GetFileNameWithoutExtension(this.OnScreenKeyboadApplication);
            var process = Process.GetProcesses().Where(p => p.ProcessName == processName).FirstOrDefault();
            if (process == null)
            {
                // Disable wow64 redirect to load appropriate keyboard in a 64-bit operating system
                // if trying to run a 32-bit keyboard when the operating system is 64-bit.
                IntPtr wow64Value = new IntPtr();
                // Set only when disabling redirection succeeded, so the finally block reverts only
                // what was actually changed.
                bool revert = false;
                if (Environment.Is64BitOperatingSystem)
                    revert = Wow64DisableWow64FsRedirection(ref wow64Value);

                try
                {
                    // Disposing the Process object releases only its handle; the started keyboard
                    // keeps running.
                    using (var p = new System.Diagnostics.Process())
                    {
                        p.StartInfo.FileName = this.OnScreenKeyboadApplication;
                        p.Start();
                    }
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // The keyboard could not be started (not found, or refused).
                    SysDialogs.ShowErrorMessage(ex.Message);
                }
                finally
                {
                    // Reverting in finally restores redirection even when Start throws.
                    if (Environment.Is64BitOperatingSystem && revert == true)
                        Wow64RevertWow64FsRedirection(wow64Value);
                }
            }
            else
            {
                // Restores the keyboard window if it was minimized.
                SendMessage(process.MainWindowHandle, WM_SYSCOMMAND, new IntPtr(SC_RESTORE), new IntPtr(0));
            }
        }

        private void Crear_Cliente_Load(object sender, EventArgs e)
        {
            // The type list is loaded and its handler runs first so txtRuc gets a length limit and
            // labels before any number is placed in it.
            VELRIVEX.Utils.Controls.LoadComboAll<VELRIVEX.Entities.Item>(this.cbo_tipo_documento, VELRIVEX.Business.Comunes.Consultar_TipoDocumento(), "Codigo", "Nombre");
            cbo_tipo_documento_SelectionChangeCommitted(null, null);
            VELRIVEX.Utils.Controls.LoadComboAll<VELRIVEX.Entities.Item>(this.cbo_departamento, VELRIVEX.Business.Ubigeo.Consultar_Departamento(), "Codigo", "Nombre");
            VELRIVEX.Utils.Controls.LoadComboAll<VELRIVEX.Entities.Item>(this.cbo_pais, VELRIVEX.Business.Pais.Consultar(), "Codigo", "Nombre");

            // Each setting is used only if it converts to a positive integer. The raw string is
            // then matched against the item Codigo values.
            if (Globales.ToNullInt32(System.Configuration.ConfigurationManager.AppSettings["UbigeoDep"]) > 0)
            {
                cbo_departamento.SelectedValue = System.Configuration.ConfigurationManager.AppSettings["UbigeoDep"];
            }
            // Called whether or not a default was set, so the city list follows the selected
            // department, and likewise the district list after it.
            cbo_departamento_SelectionChangeCommitted(null, null);
            if (Globales.ToNullInt32(System.Configuration.ConfigurationManager.AppSettings["UbigeoPrv"]) > 0)
            {
                cbo_ciudad.SelectedValue = System.Configuration.ConfigurationManager.AppSettings["UbigeoPrv"];
            }
            cbo_ciudad_SelectionChangeCommitted(null, null);
            if (Globales.ToNullInt32(System.Configuration.ConfigurationManager.AppSettings["UbigeoDefault"]) > 0)
            {
                cbo_distrito.SelectedValue = System.Configuration.ConfigurationManager.AppSettings["UbigeoDefault"];
            }

            VELRIVEX.Utils.Controls.LoadComboAll<VELRIVEX.Entities.Item>(this.cbo_tipoCliente, VELRIVEX.Business.Comunes.Consultar_Tipo_Clientes(Globales.gEmpresaId), "Codigo", "Nombre");

            if (!String.IsNullOrEmpty(NroDocumento))
            {
                // Only the trimmed length decides the type. A length matching neither digit count
                // leaves the type as loaded.
                if (NroDocumento.Trim().Length == Globales.gDigitosRUC)
                {
                    cbo_tipo_documento.SelectedValue = ((int)General.Tipo_Documento.RUC).ToString();
                }
                else
                {
                    if (NroDocumento.Trim().Length == Globales.gDigitosDNI)
                        cbo_tipo_documento.SelectedValue = ((int)General.Tipo_Documento.DNI).ToString();
                }
                txtRuc.Text = NroDocumento;
            }

            if (!String.IsNullOrEmpty(Telefono))
            {
                this.txtTelefonos.Text = Telefono;
            }

            if (code_doc != "")
            {
                this.cbo_tipo_documento.SelectedValue = code_doc;
            }
            // The handler gives the final type its length limit and labels.
            cbo_tipo_documento_SelectionChangeCommitted(null, null);

            // For a new record that already has a number, this simulates Enter to run the
            // duplicate check and lookup with no keypress.
            if (this.Estado == Control.EEstado.Nuevo)
            {
                if (txtRuc.Text.Trim().Length > 0)
                {
                    this.txtRuc_KeyDown(sender, new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                }
            }

            // Department, city and district are set in that order, with a handler call between
            // each, because each handler rebuilds the next list.
            if (cod_departamento_default != "")
            {
                cbo_departamento.SelectedValue = cod_departamento_default;
                cbo_departamento_SelectionChangeCommitted(null, null);
                cbo_ciudad.SelectedValue = cod_provincia_default;
                cbo_ciudad_SelectionChangeCommitted(null, null);
                cbo_distrito.SelectedValue = cod_distrito_default;
            }

        }

        private void cbo_departamento_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With no department selected, neither the city nor the district list is rebuilt.
            if (this.cbo_departamento.SelectedIndex > -1)
            {
                VELRIVEX.Utils.Controls.LoadComboAll<VELRIVEX.Entities.Item>(this.cbo_ciudad, VELRIVEX.Business.Ubigeo.Consultar_Provincia(this.cbo_departamento.SelectedValue.ToString()), "Codigo", "Nombre");
                // Refreshes the districts for whichever city is selected after the reload, so the
                // district list never keeps another department's entries.
                this.cbo_ciudad_SelectionChangeCommitted(null, null);
            }
        }

        private void cbo_ciudad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With no city selected, the district list is left as it was.
            if (this.cbo_ciudad.SelectedIndex > -1)
            {
                VELRIVEX.Utils.Controls.LoadComboAll<VELRIVEX.Entities.Item>(this.cbo_distrito, VELRIVEX.Business.Ubigeo.Consultar_Distrito(this.cbo_ciudad.SelectedValue.ToString()), "Codigo", "Nombre");
            }
        }

        private void cbo_tipo_documento_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Globales.ToNullInt32(this.cbo_tipo_documento.SelectedValue) == (int)General.Tipo_Documento.RUC)
            {
                this.lblMaestro3.Text = "Razón social :";
                this.lblMaestro4.Text = "Alias :";
            }
            else
            {
                this.lblMaestro3.Text = "Nombres :";
                this.lblMaestro4.Text = "Apellidos :";
            }
            // Finds the list item whose Codigo equals the selected value; its Valor holds the
            // document length for that type.
            VELRIVEX.Entities.Item o_item = ((List<VELRIVEX.Entities.Item>)this.cbo_tipo_documento.DataSource).Find(
               delegate(VELRIVEX.Entities.Item p)
               {
                   return p.Codigo == this.cbo_tipo_documento.SelectedValue.ToString();
               }
               );
            if (o_item != null)
            {
                // The limit also acts as the exact length Buscar_RUC_Sunat requires. For example,
                // Valor "8" gives MaxLength 8: eight characters allow a lookup, seven do not.
                this.txtRuc.MaxLength = Globales.ToNullInt32(o_item.Valor);
            }
            this.txtRuc.Focus();
        }
        /// <summary>
        /// The non-greedy pattern removes each tag separately, so "&lt;b&gt;Hi&lt;/b&gt;" becomes
        /// "Hi" rather than everything between the first &lt; and last &gt;.
        /// </summary>
        public static string StripHTML(string input)
        {
            return System.Text.RegularExpressions.Regex.Replace(input, "<.*?>", String.Empty);
        }
        private void txtRuc_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter on a new record with document type RUC or DNI does anything. A number
            // already registered for this company shows a warning instead of a lookup.
            if (e.KeyCode == Keys.Return)
            {
                if (this.Estado == Control.EEstado.Nuevo)
                {
                    int iTipoDocumento = Globales.ToNullInt32(this.cbo_tipo_documento.SelectedValue);
                    if (iTipoDocumento == (int)General.Tipo_Documento.RUC
                        ||
                        iTipoDocumento == (int)General.Tipo_Documento.DNI
                        )
                    {
                        List<Entities.Ventas.Clientes> lst_clientes = VELRIVEX.Business.Clientes.Consultar_By_Ruc(Globales.gEmpresaId, txtRuc.Text);
                        if (lst_clientes.Count == 0)
                        {

                            Buscar_RUC_Sunat();
                        }
                        else
                        {
                            SysDialogs.ShowWarningMessage("El número de documento ingresado ya esta registrado");
                        }
                    }
                }
            }
        }

        private void Buscar_RUC_Sunat()
        {
            // A trimmed length other than MaxLength makes this do nothing, with no message shown.
            if (txtRuc.Text.Trim().Length == txtRuc.MaxLength)
            {
                // The dialog is modal. It receives the type and number and leaves its result in
                // oContribuyente, which stays null when nothing is returned.
                using (Extraer_Datos o_extraer_datos = new Extraer_Datos())
                {
                    o_extraer_datos.Text = "Extraer Datos";
                    o_extraer_datos.iTipoDocumento = Globales.ToNullInt32(this.cbo_tipo_documento.SelectedValue);
                    o_extraer_datos.sNumeroDocumento = txtRuc.Text;
                    o_extraer_datos.ShowDialog();
                    if (o_extraer_datos.oContribuyente != null)
                    {
                        int iTipoDocumento = Globales.ToNullInt32(this.cbo_tipo_documento.SelectedValue);
                        if (
                            iTipoDocumento == (int)General.Tipo_Documento.RUC
                            ||
                            iTipoDocumento == (int)General.Tipo_Documento.DNI
                            )
                        {
                            // Name and address are copied even when the lookup reports no success;
                            // only the location depends on success.
                            this.txtNombre.Text = o_extraer_datos.oContribuyente.nombre_o_razon_social;
                            this.txtDireccion.Text = o_extraer_datos.oContribuyente.direccion;
                        }

                        if (o_extraer_datos.oContribuyente != null)
                        {
                            if (o_extraer_datos.oContribuyente.success)
                            {
                                // The returned location code is mapped to department, province and
                                // district IDs. A null result leaves the location lists unchanged.
                                Entities.Ubigeo ubigeo = VELRIVEX.Business.Ubigeo.Consultar_Ubigeo(o_extraer_datos.oContribuyente.ubigeo);
                                if (ubigeo != null)
                                {
                                    // The department, city and district order matters, because
                                    // each handler call rebuilds the child list before its value
                                    // is set.
                                    this.cbo_departamento.SelectedValue = ubigeo.DepartamentoID;
                                    this.cbo_departamento_SelectionChangeCommitted(null, System.EventArgs.Empty);
                                    this.cbo_ciudad.SelectedValue = ubigeo.ProvinciaID;
                                    this.cbo_ciudad_SelectionChangeCommitted(null, EventArgs.Empty);
                                    this.cbo_distrito.SelectedValue = ubigeo.DistritoID;
                                }
                            }
                            else
                            {
                                // On an unsuccessful lookup the dialog's result text is shown as a
                                // warning.
                                SysDialogs.ShowWarningMessage(o_extraer_datos.oContribuyente.informacion_resultado);
                            }
                        }
                    }
                }
            }
        }

    }
}
