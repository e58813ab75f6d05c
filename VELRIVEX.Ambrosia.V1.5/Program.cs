/*
 * Starts the point-of-sale desktop application and holds the session state that later forms read.
 * Main applies the visual skins and stops if another process with the same name is running.
 * Otherwise it runs InitSys, Load_Initial_Settings and Load_Cuenta in that order. Load_Cuenta
 * either hands off to an updater or goes to Load_License, which shows the login, runs database
 * upgrades, checks the company licence remotely and then calls Load_Application. Load_Application
 * chooses a subsidiary, loads parameters and configuration into Globales, checks the terminal, its
 * documents and its shift, and makes sure today's exchange rate exists. Load_Menu then runs the
 * message loop with the form chosen by the module type.
 */
using Kerberos.Exchanges;
using Kerberos.Models;
using VELRIVEX.ConfigManager;
using VELRIVEX.Entities;
using VELRIVEX.Entities.Finanzas;
using VELRIVEX.Entities.General;
using VELRIVEX.Entities.Sistema;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.License;
using VELRIVEX.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace VELRIVEX.Ambrosia.V1._5
{
    internal static class Program
    {
        /// <summary>
        /// Shared static instance, so every form that reads or assigns it sees the same
        /// Liquidacion.
        /// </summary>
        public static Liquidacion gId_Liquidacion;
        public static int Id_Forma_Pago {
            get;
            set;
        }
        public static string ValorForms {
            get;
            set;
        }
        public static bool IsRestart {
            get;
            set;
        }
        public static int Id_Factura;
        public static int Id_Pedido;
        public static int Id_User;

        /// <summary>
        /// Set together with Tipo_Cambio_Compra from today's TipoCambio row in Load_Application,
        /// before Load_Menu runs, so forms opened from the menu can rely on both values.
        /// </summary>
        public static decimal Tipo_Cambio_Venta;
        public static decimal Tipo_Cambio_Compra;
        public static int Id_Cajero {
            get;
            set;
        }
        public static string Name_Cajero {
            get;
            set;
        }

        /// <summary>
        /// Filled by Verficar_Terminal from the terminal id in the XML parameters. Load_Application
        /// then passes it to the document and shift checks, so it must be set before those run.
        /// </summary>
        public static Terminales Terminales {
            get;
            set;
        }

        /// <summary>
        /// Replaced only when Verificar_Documetos_Terminal finds at least one document, or whenever
        /// Verificar_Fecha_Turno's query returns a list.
        /// </summary>
        public static List<Documentos_Terminal> Documentos_Terminal {
            get;
            set;
        }

        /// <summary>
        /// Payment conditions for the current terminal, loaded only after Verficar_Terminal has
        /// found the terminal.
        /// </summary>
        public static List<Item> Pagos_Terminal {
            get;
            set;
        }

        /// <summary>
        /// Assigned only when a shift exists for the terminal; a failed check leaves the previous
        /// value untouched.
        /// </summary>
        public static Turnos_Dia Turno_Dia {
            get;
            set;
        }

        public static List<Seguridad> list_Modulos {
            get;
            set;
        }

        public static Formulario.EEstado Estado {
            get;
            set;
        }

        #region Empleado
        public static Empleado Empleado {
            get;
            set;
        }
        #endregion
        #region Varialbes de Ventas
        public static int Id_Documento_Venta {
            get;
            set;
        }
        #endregion

        #region Hotel
        /// <summary>
        /// Reset to false by Load_Initial_Settings on every start.
        /// </summary>
        public static bool IsChangeCompany {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Applies appconfig.ini from the executable's folder to the AppSite settings, but only on
        /// a first run. If the file is missing, the method returns and AppSite is left as loaded.
        /// InitSys saves AppSite after this call, which persists any values written here.
        /// </summary>
        private static void AdjustAppSite()
        {
            var appConfigFilePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\appconfig.ini";
            if (!File.Exists(appConfigFilePath))
            {
                return;
            }
            INIClass ini = new INIClass(appConfigFilePath);
            var data = ini.IniReadValue("System", "data");
            var connStr = ini.IniReadValue("System", "ConnectionString");
            var firstRun = ini.IniReadValue("System", "FirstRun");
            var language = ini.IniReadValue("System", "Language");
            var pathBackup = ini.IniReadValue("System", "BakDBPath");
            var typeLicence = ini.IniReadValue("System", "TypeLicence");
            // Only the exact string "1" triggers the copy. For example, FirstRun "1" writes the
            // values and then sets FirstRun to "0"; "0", an empty value or a missing key skips the
            // whole block.
            if (firstRun == "1")
            {
                // With a configured BakDBPath, only that node is set and Reportes and Plantillas
                // are left as they were. Without one, Backup, Reportes and Plantillas folders are
                // created next to the executable when they are absent, and their full paths are
                // stored.
                if (!string.IsNullOrEmpty(pathBackup))
                {
                    AppSite.Instance.SetNodeValue("BakDBPath", pathBackup);
                }
                else
                {
                    DirectoryInfo info = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\Backup");
                    DirectoryInfo infor = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\Reportes");
                    DirectoryInfo inforpla = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\Plantillas");

                    if (!info.Exists)
                    {
                        info.Create();
                    }

                    if (!infor.Exists)
                    {
                        infor.Create();
                    }

                    if (!inforpla.Exists)
                    {
                        inforpla.Create();
                    }

                    AppSite.Instance.SetNodeValue("BakDBPath", info.FullName);
                    AppSite.Instance.SetNodeValue("Reportes", infor.FullName);
                    AppSite.Instance.SetNodeValue("Plantillas", inforpla.FullName);
                }

                if (!string.IsNullOrEmpty(language))
                {
                    AppSite.Instance.SetNodeValue("Language", language);
                }

                // Licence type 1 writes a fixed set of already-encrypted server, database, user,
                // password and connection string values. A ConnectionString given in the ini is
                // applied later, so it replaces the one written here.
                if (!string.IsNullOrEmpty(typeLicence))
                {
                    if (Globales.ToNullInt32(typeLicence) == 1)
                    {
                        AppSite.Instance.SetNodeValue("Server", "AgtSYA1V8LrSZ7cPhs1PlA==");
                        AppSite.Instance.SetNodeValue("DataBase", "9uV2Qze5jfiLrrK1JGYZ1SgpBNeRHxzWFmkHwVSwjFM=");
                        AppSite.Instance.SetNodeValue("User", "9uV2Qze5jfiLrrK1JGYZ1YE4HNRkzkjyo5SXGaw2xqM=");
                        AppSite.Instance.SetNodeValue("Password", "nM6E+zaLRXqU8hCtwboIjH==");
                        AppSite.Instance.SetNodeValue("ConnectionString", "eKx9o8lHO7m6meGmOTfy5p8P4z7Jo+mFZu3RFpDtZLtd68ThU6D2TTRQ8YgX/Q50dAVz8AvYL2I4V59yuCq4uKJK/bWMkYcsD7T2XrsHexmMkxzihPtfqliwZKCTPYsk+QuH1JhjNGLl4yyFuzD53b+FOxQM4zFp5oXSi1xaGoM=");
                    }

                    // Whatever licence type was read is stored, not only type 1.
                    AppSite.Instance.SetNodeValue("TypeLicence", typeLicence);
                }

                if (!string.IsNullOrEmpty(connStr))
                {
                    AppSite.Instance.SetNodeValue("ConnectionString", connStr);
                }

                // Writing "0" back makes later starts skip this block. If anything above throws
                // first, the flag stays "1" and the copy is tried again on the next launch.
                ini.IniWriteValue("System", "FirstRun", "0");
            }
        }

        /// <summary>
        /// AppSite keeps the connection string encrypted, so this property decrypts it on every
        /// read, the same way Load_Initial_Settings decrypts the server and credential nodes.
        /// </summary>
        private static string GetConnectionString => Rijndael.Instatnce.Decrypt(AppSite.Instance.GetNodeValueByName("ConnectionString"));

        /// <summary>
        /// WinForms and its dialogs need a single-threaded apartment on the main thread. The skin
        /// setup below must happen before any form is created.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            #region Estilos
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
            #endregion            

            #region Verificar
            // A second copy shows a warning only when Globales.VoiceMessage is 0. On this path the
            // value has not yet been loaded from the database, because that load happens later in
            // CargarConfiguraciones_Almacen.
            if (!PrevInstance())
            {
                try
                {
                    #region Inicio De Sistema
                    // The order matters: InitSys loads AppSite and applies the ini file before
                    // Load_Initial_Settings reads the server and credentials from it. Load_Cuenta
                    // eventually reaches Application.Run, so an exception thrown while the main
                    // form is running also ends up in the catch below.
                    InitSys();
                    Load_Initial_Settings();
                    Load_Cuenta();
                    #endregion
                }
                catch (Exception ex)
                {
                    // After the message is shown, Main returns and the process ends.
                    SysDialogs_OP.ShowErrorMessage(string.Format("{0}\n{1}", Language.Resource.SMS_Error_Sistema, ex.Message));
                }
            }
            else
            {
                if (Globales.VoiceMessage == 0)
                {
                    SysDialogs_OP.ShowWarningMessage("La aplicación se encuentra actualmente en ejecución...!");
                }
            }
            #endregion
        }

        /// <summary>
        /// Compares the executable's file version with the latest release through
        /// CheckUpdate.NewRelease.Check; a result of 1 or more means a newer version exists. If the
        /// user accepts, the updater is launched and the method returns without showing the login.
        /// If the user declines, Application.Exit is called and, with no message loop running yet,
        /// Main simply returns. Login and the rest of startup happen only when no update is
        /// reported.
        /// </summary>
        private static void Load_Cuenta()
        {
            #region Validar Si Existe Una Nueva Versión
            string Version = string.Empty;

            string Link = string.Empty;

            //Obtiene el numero de la versión
            if (CheckUpdate.NewRelease.Check(FileVersionInfo.GetVersionInfo(AppDomain.CurrentDomain.BaseDirectory + @"/VELRIVEX.Ambrosia.V1.5.exe").FileVersion, ref Version, ref Link) >= 1)
            {
                //Confirma la descarga de la nueva versión
                if (SysDialogs_OP.ShowQueseMessage("Existe una nueva versión del sistema, haga click en aceptar para iniciar la actualización"))
                {
                    // The icon file is loaded from the current directory, so a missing file throws
                    // and is reported by Main's catch. The second assignment to Text replaces the
                    // first, and Visible must be true before ShowBalloonTip can show anything.
                    NotifyIcon notifyIcon = new NotifyIcon();
                    notifyIcon.Icon = new System.Drawing.Icon(Path.Combine(System.Environment.CurrentDirectory, "logo-ambrosia.ico"));
                    notifyIcon.Text = "notifyIcon1";
                    notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
                    notifyIcon.BalloonTipText = Language.Resource.MSG_Servidor_Update;
                    notifyIcon.BalloonTipTitle = "Ambrosia - Sistema de Restaurantes";
                    notifyIcon.Text = string.Format("{0} Selrerix Perú", Language.Resource.MSG_Developer);

                    notifyIcon.Visible = true;
                    notifyIcon.ShowBalloonTip(8);

                    // The tray icon is disposed right after the updater is started, and this
                    // method then returns to Main.
                    Globales.LaunchCommandLineApp("VELRIVEX.Ambrosia.Update.exe");
                    notifyIcon.Icon.Dispose();
                    notifyIcon.Dispose();
                }
                else
                {
                    // Cierra la aplicación actual
                    Application.Exit();
                }
            }
            else
            {
                Load_License();
            }
            #endregion
        }
        /// <summary>
        /// Hides every DevExpress SimpleButton that is a direct child of the given control. Buttons
        /// nested inside child containers are not reached.
        /// </summary>
        private static void DisabledButton(System.Windows.Forms.Control pToolStrip)
        {
            foreach (var oToolStripButton in pToolStrip.Controls)
            {
                if (oToolStripButton is DevExpress.XtraEditors.SimpleButton)
                {
                    ((DevExpress.XtraEditors.SimpleButton)oToolStripButton).Visible = false;
                }
            }
        }
        /// <summary>
        /// Hides all buttons first, then shows and relabels only those whose Name matches a Botones
        /// row returned for the form and language. For example, a panel holding btnNuevo and
        /// btnEliminar, with only btnNuevo in the list, ends with btnNuevo visible under its
        /// Descripcion and btnEliminar hidden. The second container, pTool, uses the same list and
        /// is handled only when pToolStrip is not null.
        /// </summary>
        public static void ChangePermissions(System.Windows.Forms.Control pToolStrip, string sFormName, string Id_Idioma, System.Windows.Forms.Control pTool = null)
        {
            if (pToolStrip != null)
            {
                DisabledButton(pToolStrip);
                System.Collections.Generic.List<Entities.Sistema.Botones> botones = Business.Botones.Consultar_Button_By_Form(sFormName, Id_Idioma);
                foreach (var oToolStripButton in pToolStrip.Controls)
                {
                    if (oToolStripButton is DevExpress.XtraEditors.SimpleButton)
                    {
                        // Matching uses exact, case-sensitive string equality on Name. If the list
                        // holds duplicates, List.Find returns the first one.
                        Entities.Sistema.Botones obj = botones.Find(p => p.Name == ((DevExpress.XtraEditors.SimpleButton)oToolStripButton).Name);
                        if (obj != null)
                        {
                            ((DevExpress.XtraEditors.SimpleButton)oToolStripButton).Visible = true;
                            ((DevExpress.XtraEditors.SimpleButton)oToolStripButton).Text = obj.Descripcion;
                        }
                    }
                }

                if (pTool != null)
                {
                    DisabledButton(pTool);
                    foreach (var oToolStripButton in pTool.Controls)
                    {
                        if (oToolStripButton is DevExpress.XtraEditors.SimpleButton)
                        {
                            Entities.Sistema.Botones obj = botones.Find(p => p.Name == ((DevExpress.XtraEditors.SimpleButton)oToolStripButton).Name);
                            if (obj != null)
                            {
                                ((DevExpress.XtraEditors.SimpleButton)oToolStripButton).Visible = true;
                                ((DevExpress.XtraEditors.SimpleButton)oToolStripButton).Text = obj.Descripcion;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The login form is disposed when the using block ends. Upgrade scripts run only after a
        /// successful login. When ValidarEmpresa returns true, which it does for a trial result,
        /// the application exits instead of loading.
        /// </summary>
        private static void Load_License()
        {
            #region Login
            using (Login frmLogin = new Login())
            {
                if (frmLogin.ShowDialog() == DialogResult.OK)
                {
                    SqlFromResource();
                    #region Validar Licencia en servidor
                    if (ValidarEmpresa())
                    {
                        Application.Exit();
                    }
                    else
                    {
                        Load_Application();
                    }
                    #endregion

                }
                else
                {
                    Application.Exit();
                }
            }
            #endregion
        }

        /// <summary>
        /// Runs the remaining startup steps in order: subsidiary, parameters, configuration,
        /// subsidiary consistency, terminal checks, exchange rate, then the menu. Each step relies
        /// on globals set by the steps before it.
        /// </summary>
        private static void Load_Application()
        {
            #region hotel subsidiary selection
            // With no subsidiaries, Id_Subsidiary keeps the 0 set in Load_Initial_Settings. With
            // exactly one, it is taken directly. With several, a selection dialog is shown, and
            // its result is not checked here.
            List<Sucursal> lst = Business.Comunes.Search_User_Subsidiary(Globales.gUsuarioId);
            if (lst.Count > 0)
            {
                if (lst.Count == 1)
                {
                    Globales.Id_Subsidiary = lst.FirstOrDefault().ID;
                    Globales.gDireccionEmpresa = lst.FirstOrDefault().Direccion;
                    Globales.gEmpresa_Anexo = lst.FirstOrDefault().Codigo;
                }
                else
                {
                    // mostrar formulario para elecion de sucursal
                    using (Herramientas.Select_Sucursal sucsel = new Herramientas.Select_Sucursal())
                    {
                        sucsel.lstSubsidiary = lst;
                        sucsel.ShowDialog();
                    }
                }
            }
            #endregion

            #region Parametros del sistema
            try
            {
                // The file name depends on the company id. Because Load_Initial_Settings sets
                // gEmpresaId to 1, this is normally Parameter_1.xml in the current directory.
                if (File.Exists(System.IO.Path.Combine(System.Environment.CurrentDirectory, string.Format("Parameter_{0}.xml", Globales.gEmpresaId))))
                {
                    AppConfig.Read_XML_Parameter();
                }
                else
                {
                    // With no parameter file, the user must complete the parameter form; closing
                    // it with any result other than OK ends the application.
                    using (Administracion.Parameter frm = new Administracion.Parameter())
                    {
                        frm.Text = "Parámetros del sistema";
                        frm.Id_Sede = Globales.Id_Subsidiary;
                        frm.ShowDialog();

                        if (frm.DialogResult != DialogResult.OK)
                        {
                            System.Windows.Forms.Application.Exit();
                            return;
                        }
                    }
                }
            }
            catch
            {
                // Any failure while reading the parameters, such as an unreadable file, deletes
                // the file and shows the parameter form again. This time the form is shown without
                // the title or the subsidiary id.
                if (File.Exists(System.IO.Path.Combine(System.Environment.CurrentDirectory, string.Format("Parameter_{0}.xml", Globales.gEmpresaId))))
                {
                    File.Delete(System.IO.Path.Combine(System.Environment.CurrentDirectory, string.Format("Parameter_{0}.xml", Globales.gEmpresaId)));
                }
                using (Administracion.Parameter frm = new Administracion.Parameter())
                {
                    frm.ShowDialog();
                    if (frm.DialogResult != DialogResult.OK)
                    {
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
                }
            }
            #endregion

            #region Configuraciones del sistema
            // Both loaders query the database, so they depend on the SqlHelper settings made in
            // Load_Initial_Settings.
            CargarConfiguracion_Ventas();
            CargarConfiguraciones_Almacen();
            #endregion

            #region Verificar El Cambio De Sede
            // When the subsidiary stored in the parameters differs from the one chosen above, the
            // parameter form is shown again. Its result is ignored and startup continues.
            if (VELRIVEX.Utils.AppConfig.XML_Parameter.Sucursal != Globales.Id_Subsidiary)
            {
                using (Administracion.Parameter frm = new Administracion.Parameter())
                {
                    frm.Text = "Parámetros del sistema";
                    frm.Id_Sede = Globales.Id_Subsidiary;
                    frm.ShowDialog();
                }
            }
            #endregion

            #region Validad Turnos Y Documentos Para Realizar Ventas
            // The three checks are nested because each one fills the state the next one uses.
            // Verficar_Terminal sets Terminales, which the document and shift checks receive. Any
            // failure shows a warning and exits.
            if (!Verficar_Terminal())
            {
                VELRIVEX.Utils.SysDialogs_OP.ShowWarningMessage("Terminal no configurada");
                System.Windows.Forms.Application.Exit();
                return;
            }
            else
            {
                if (!Verificar_Documetos_Terminal(Terminales))
                {
                    VELRIVEX.Utils.SysDialogs_OP.ShowWarningMessage("Documentos para la terminal [" + Terminales.Ter_Descripcion + "] no configurada");
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                else
                {
                    if (!Verificar_Turnos_Terminal(Terminales))
                    {
                        VELRIVEX.Utils.SysDialogs_OP.ShowWarningMessage("Turno para la terminal [" + Terminales.Ter_Descripcion + "] no esta configurado");
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
                }
            }
            #endregion

            #region Tipo de Cambio
            // Today's date is formatted with Globales.FormatDate, which is dd/MM/yyyy, both for
            // the existence check and for the lookup.
            if (VELRIVEX.Business.TipoCambio.Verifica_TipoCambio(System.DateTime.Now.ToString(Globales.FormatDate)))
            {
                Entities.Logistica.TipoCambio TC = Business.TipoCambio.Consultar_By_Fecha(System.DateTime.Now.ToString(Globales.FormatDate)).FirstOrDefault();
                Tipo_Cambio_Venta = TC.Venta;
                Tipo_Cambio_Compra = TC.Compra;

                // Load_Menu blocks inside Application.Run until the main form closes, so
                // Load_Application does not return before then.
                Load_Menu();
            }
            else
            {
                // If no rate exists for today, the user enters one in a new-record form. On OK the
                // rate is read back from the database; on any other result the application exits.
                using (GlobalForms.TipoCambio_II frm = new GlobalForms.TipoCambio_II())
                {
                    frm.Text = "T.C";
                    frm.Estado = VELRIVEX.Control.EEstado.Nuevo;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Entities.Logistica.TipoCambio TC = Business.TipoCambio.Consultar_By_Fecha(System.DateTime.Now.ToString(Globales.FormatDate)).FirstOrDefault();
                        Tipo_Cambio_Venta = TC.Venta;
                        Tipo_Cambio_Compra = TC.Compra;

                        Load_Menu();
                    }
                    else
                    {
                        System.Windows.Forms.Application.Exit();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Sends the company's SOL user, with the password AES-encrypted and Identificador "2", to
        /// BAccount.Get, and returns Globales.IsTrial. A true return makes Load_License exit.
        /// </summary>
        private static bool ValidarEmpresa()
        {
            var ruc = Business.Entidad.Consultar(Globales.gEmpresaId);
            LoginRequest request = new LoginRequest
            {
                User = ruc.Usuario_SOL,
                Password = Encryption.EncryptStringAES(ruc.Password_SOL, "<ENCRYPTION_KEY>"),
                Identificador = "2",
            };
            LoginSearch result = BAccount.Get(request);
            if (result != null)
            {
                Globales.dFechaFinLicencia = result.dlicenseenddate;
                // Days left are computed on dates only, with time of day removed. For example, an
                // end date ten days after today gives 10; an end date in the past gives a negative
                // number.
                TimeSpan dias = new DateTime(Globales.dFechaFinLicencia.Year, Globales.dFechaFinLicencia.Month, Globales.dFechaFinLicencia.Day)
                    - new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                Globales.iFechaTotal = dias.Days;
                // A result of 0 warns the user and marks the session as trial. A result of 1 marks
                // it as licensed. A result of 16 decrypts the server's message, shows it and marks
                // the session as trial. Any other code leaves IsTrial at its earlier value. No
                // response at all sets IsTrial to false.
                switch (result.iresult)
                {
                    case 0:
                        SysDialogs_OP.ShowWarningMessage(string.Format("No tiene permiso para utilizar esta opción{0}puede solicitar permiso al siguiente correo soporte@proveedor.example", Environment.NewLine));
                        Globales.IsTrial = true;
                        break;
                    case 1:
                        Globales.IsTrial = false;
                        break;
                    case 16:
                        Globales.IsTrial = true;
                        var msg = Encryption.DecryptStringAES(result.vResult, "<ENCRYPTION_KEY>");
                        SysDialogs_OP.ShowWarningMessage(msg);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                Globales.IsTrial = false;
            }
            return Globales.IsTrial;
        }

        /// <summary>
        /// The terminal id comes from the XML parameters. The local variable hides the property of
        /// the same name, so the property has to be written as Program.Terminales.
        /// </summary>
        private static bool Verficar_Terminal()
        {
            bool isSucces = false;
            Terminales Terminales = VELRIVEX.Business.Terminales.Consultar_By_ID(AppConfig.XML_Parameter.Terminal).FirstOrDefault();
            if (Terminales != null)
            {
                isSucces = true;
                Program.Terminales = Terminales;

                //Pagos para la terminal
                Pagos_Terminal = VELRIVEX.Business.Comunes.Consultar_Condicion_Pagos_Terminal(Program.Terminales.ID);
            }
            return isSucces;
        }
        /// <summary>
        /// Fails when the terminal has no documents. Program.Documentos_Terminal is overwritten
        /// only on success.
        /// </summary>
        private static bool Verificar_Documetos_Terminal(Terminales oTerminal)
        {
            bool isSucces = true;
            System.Collections.Generic.List<Documentos_Terminal> list_Documentos_Terminal = Business.Terminales.Consultar_Documentos(oTerminal.ID);
            if (list_Documentos_Terminal.Count == 0)
            {
                isSucces = false;
            }

            if (isSucces)
            {
                Program.Documentos_Terminal = list_Documentos_Terminal;
            }
            return isSucces;
        }

        /// <summary>
        /// Public, so other code can run the shift check again for a terminal. A null shift fails
        /// and leaves Turno_Dia as it was.
        /// </summary>
        public static bool Verificar_Turnos_Terminal(Terminales oTerminal)
        {
            bool isSucces = true;
            Turnos_Dia turno = Business.Facturacion.Consultar_Turno_Dia(oTerminal.ID);
            if (turno == null)
            {
                isSucces = false;
            }

            if (isSucces)
            {
                Turno_Dia = turno;
            }
            return isSucces;
        }
        /// <summary>
        /// Queries the terminal's documents and stores them in Documentos_Terminal. It returns true
        /// whenever the query returns a list, whether empty or not.
        /// </summary>
        private static bool Verificar_Fecha_Turno(Terminales oTerminal)
        {
            bool isSucces = false;
            System.Collections.Generic.List<Documentos_Terminal> list_Documentos_Terminal = Business.Terminales.Consultar_Documentos(oTerminal.ID);
            if (list_Documentos_Terminal != null)
            {
                isSucces = true;
                Documentos_Terminal = list_Documentos_Terminal;
            }
            if (list_Documentos_Terminal.Count == 0)
            {
                isSucces = true;
                Documentos_Terminal = list_Documentos_Terminal;
            }
            return isSucces;
        }

        /// <summary>
        /// TipoModulo from the parameters selects the main form. Pendientes and Caja both open
        /// Pendientes_Tipo_1, told apart by the module id passed in; Ventana opens MainMenu. Any
        /// other value starts no message loop, so startup returns and the process ends.
        /// </summary>
        private static void Load_Menu()
        {
            #region Load MainMenu
            switch (Globales.ToNullInt32(AppConfig.XML_Parameter.TipoModulo))
            {
                #region Pendientes
                case (int)TipoModulos.Pendientes:
                    Application.Run(new VELRIVEX.Ambrosia.V1._5.SB.Pendientes_Tipo_1((int)TipoModulos.Pendientes));
                    break;
                #endregion
                #region Pedido
                case (int)TipoModulos.Ventana:
                    Application.Run(new MainMenu());
                    break;
                #endregion
                #region Caja
                case (int)TipoModulos.Caja:
                    Application.Run(new VELRIVEX.Ambrosia.V1._5.SB.Pendientes_Tipo_1((int)TipoModulos.Caja));
                    break;
                #endregion
                default:
                    break;
            }
            #endregion
        }

        /// <summary>
        /// A null query result is treated as an empty table, and with no rows every global below
        /// keeps its previous value. Only the first row is read. Flag columns become booleans by
        /// the rule 0 → false and any other number → true.
        /// </summary>
        public static void CargarConfiguraciones_Almacen()
        {
            DataTable dt = new DataTable();
            dt = VELRIVEX.Business.Configuraciones.Consultar();

            if (dt == null)
            {
                dt = new DataTable();
            }
            if (dt.Rows.Count > 0)
            {
                Globales.i_Moneda = Globales.ToNullInt32(dt.Rows[0]["Id_Moneda"]);
                Globales.i_Costo = Globales.ToNullInt32(dt.Rows[0]["Id_TipoCosto"]);
                Globales.i_Ingreso = Globales.ToNullInt32(dt.Rows[0]["Id_Ingreso"]);
                Globales.i_Salida = Globales.ToNullInt32(dt.Rows[0]["Id_Salida"]);
                Globales.VoiceMessage = Globales.ToNullInt32(dt.Rows[0]["Config_VoiceMessage"]);
                Globales.VoiceMessageName = Convert.ToString(dt.Rows[0]["Config_VoiceMessageName"]);
                Globales.VoiceMessageVolume = Globales.ToNullInt32(dt.Rows[0]["Config_VoiceMessageVolume"]);
                Globales.Store_Negative = (Globales.ToNullInt32(dt.Rows[0]["Config_StoreNegativo"]) == 0 ? false : true);
                Globales.Habilitar_MSM = (Globales.ToNullInt32(dt.Rows[0]["Config_Users"]) == 0 ? false : true);
                Globales.Visible_Cuenta = Globales.ToNullInt32(dt.Rows[0]["Config_Cuenta"]);
                Globales.Ingreso_Compra = Globales.ToNullInt32(dt.Rows[0]["Id_IngCompras"]);
                Globales.Ingreso_Transferencia = Globales.ToNullInt32(dt.Rows[0]["Id_IngTrans"]);
                Globales.Salida_Transferencia = Globales.ToNullInt32(dt.Rows[0]["Id_SalTrans"]);
                Globales.Documento_SN = Globales.ToNullInt32(dt.Rows[0]["Id_DocSN"]);
                Globales.Decimales_Cantidad = Globales.ToNullInt32(dt.Rows[0]["Config_Dec_Cant"]);
                Globales.Decimales_Costo = Globales.ToNullInt32(dt.Rows[0]["Config_Dec_Costo"]);
                Globales.Decimales_Precio = Globales.ToNullInt32(dt.Rows[0]["Config_Dec_Precio"]);
                Globales.Almacen_Cuenta = Globales.ToNullInt32(dt.Rows[0]["Config_AlmCta"]);
                Globales.gItem_Guia = Globales.ToNullInt32(dt.Rows[0]["Config_ItemGuia"]);
                Globales.gId_Salida_Venta = Globales.ToNullInt32(dt.Rows[0]["Id_Salida_Venta"]);
                Globales.gId_Ingreso_Auto = Globales.ToNullInt32(dt.Rows[0]["Id_IngAuto"]);
                Globales.gId_Salida_Auto = Globales.ToNullInt32(dt.Rows[0]["Id_SalAuto"]);
                Globales.gRepeat_Item = Globales.ToNullInt32(dt.Rows[0]["Config_Item_Repetido"]);
                Globales.gId_IngDocAnu = Globales.ToNullInt32(dt.Rows[0]["Id_IngDocAnu"]);
                Globales.gId_Devolver = Globales.ToNullInt32(dt.Rows[0]["Config_Devolver"]);
                Globales.gId_Tipo_Producto_Venta = Globales.ToNullInt32(dt.Rows[0]["Id_TipoProd_V"]);
                Globales.gId_Tipo_Producto_Almacen = Globales.ToNullInt32(dt.Rows[0]["Id_TipoProd_A"]);
                Globales.iImpresion_Productos = Globales.ToNullInt32(dt.Rows[0]["Config_HImpRest"]);

                // Currency name and symbol come from the first currency returned, and are set only
                // when at least one currency exists.
                var oMonedaList = Business.Moneda.Consultar();

                if (oMonedaList.Count > 0)
                {
                    Globales.Moneda_nombre = oMonedaList.FirstOrDefault().Nombre;
                    Globales.Moneda_Simbolo = oMonedaList.FirstOrDefault().Descripcion;
                }
            }
            dt.Dispose();
        }
        /// <summary>
        /// Reads the first row of the sales configuration into Globales, treating a null result as
        /// an empty table. Some values are fixed rather than read from the table: gId_NoImpuesto is
        /// 2, gDetraccion is 4 and gISC is 0.
        /// </summary>
        public static void CargarConfiguracion_Ventas()
        {
            DataTable dt = new DataTable();
            dt = VELRIVEX.Business.Configuraciones.Consultar_Ventas();

            if (dt == null)
            {
                dt = new DataTable();
            }
            if (dt.Rows.Count > 0)
            {
                Globales.gId_Boleta = Globales.ToNullInt32(dt.Rows[0]["Id_Boleta"]);
                Globales.gId_Factura = Globales.ToNullInt32(dt.Rows[0]["Id_Factura"]);
                Globales.gId_Ticket = Globales.ToNullInt32(dt.Rows[0]["Id_Ticket"]);
                Globales.gId_NC = Globales.ToNullInt32(dt.Rows[0]["Id_NotaCredito"]);
                Globales.gId_ND = Globales.ToNullInt32(dt.Rows[0]["Id_NotaDebito"]);
                Globales.Porcentaje_Impuesto = Globales.ToNullInt32(dt.Rows[0]["Config_PorcIGV"]);
                Globales.gId_Impuesto = Globales.ToNullInt32(dt.Rows[0]["Id_Impuesto"]);
                Globales.gId_NoImpuesto = 2;
                Globales.gId_Guia_Directa = Globales.ToNullInt32(dt.Rows[0]["Id_Guia_Directa"]);
                Globales.gId_Guia_Transportista = Globales.ToNullInt32(dt.Rows[0]["Id_Guia_Transportista"]);
                Globales.gItem_Factura = Globales.ToNullInt32(dt.Rows[0]["Config_ItemFactura"]);
                Globales.gItem_Boleta = Globales.ToNullInt32(dt.Rows[0]["Config_ItemBoleta"]);
                Globales.gAprobar_Pedidos_Auto = Globales.ToNullInt32(dt.Rows[0]["Config_AprobadosAuto"]);
                Globales.gEmisor_Electronico = Globales.ToNullInt32(dt.Rows[0]["Config_EElectronico"]);
                Globales.gEnvios_Sunat = Globales.ToNullInt32(dt.Rows[0]["Config_AutomaticBilling"]);
                Globales.gDigitosRUC = Globales.ToNullInt32(dt.Rows[0]["Config_DigitosRUC"]);
                Globales.gDigitosDNI = Globales.ToNullInt32(dt.Rows[0]["Config_DigitosDNI"]);
                Globales.gMostrar_QR = Globales.ToNullInt32(dt.Rows[0]["Config_VisibleQR"]);
                Globales.gJuntar_Mesas = Globales.ToNullInt32(dt.Rows[0]["Config_JuntarMesas"]);
                Globales.gMover_Mesas = Globales.ToNullInt32(dt.Rows[0]["Config_MoverMesas"]);
                Globales.gCambiar_Mesas = Globales.ToNullInt32(dt.Rows[0]["Config_CamMesa"]);
                Globales.gCierre_Caja = Globales.ToNullInt32(dt.Rows[0]["Config_VisibleCierre"]);
                Globales.gId_Vendedor = Globales.ToNullInt32(dt.Rows[0]["Id_Vendedor"]);
                Globales.gId_Cajero = Globales.ToNullInt32(dt.Rows[0]["Id_Caja"]);
                Globales.gShowCode = Globales.ToNullInt32(dt.Rows[0]["Config_AmbroCode"]);
                Globales.gId_NotaVenta = Globales.ToNullInt32(dt.Rows[0]["Id_Nota_Venta"]);
                Globales.Mostrar_UMedida = Globales.ToNullInt32(dt.Rows[0]["Config_UMedida"]);
                Globales.iFacturadorSunat = Globales.ToNullInt32(dt.Rows[0]["Config_FactSunat"]);
                Globales.sPathFacturadorSunat = Convert.ToString(dt.Rows[0]["Config_PathFactSunat"]);
                Globales.Print_Duplicate = Globales.ToNullInt32(dt.Rows[0]["Config_PrintDuplicate"]);
                Globales.gRetencion = Globales.ToNullDecimal(dt.Rows[0]["Config_PorRetencion"]);
                Globales.iImpresion_Comandas = Globales.ToNullInt32(dt.Rows[0]["Config_CCocina"]);
                Globales.iCobrar_Pendientes = Globales.ToNullInt32(dt.Rows[0]["Config_PCPP"]);
                Globales.iImprimir_Comandas_Eliminadas = Globales.ToNullInt32(dt.Rows[0]["Config_PrintDeletePedido"]);

                //information of cliente varios
                if (!Convert.ToString(dt.Rows[0]["Config_ClienteVarios"]).Equals(""))
                {
                    // The default customer is taken only when its code matches exactly one annex.
                    // No match, or several matches, leaves the customer globals unchanged.
                    var clienteVarios = Business.Anexos.Consultar_By_Codigo(Globales.gEmpresaId, Convert.ToString(dt.Rows[0]["Config_ClienteVarios"]));
                    if (clienteVarios != null && clienteVarios.Count == 1)
                    {
                        Globales.gId_Cliente_Anexo = clienteVarios[0].ID;
                        Globales.gStr_Name_Cliente_Anexo = clienteVarios[0].Ane_Descripcion;
                        Globales.gId_Cliente = clienteVarios[0].Id_Cliente.ID;
                    }
                }

                //Leyendas en cabecera y pie
                Globales.gCabecera_Texto_1 = Convert.ToString(dt.Rows[0]["Config_Cabecera_1"]);
                Globales.gCabecera_Texto_2 = Convert.ToString(dt.Rows[0]["Config_Cabecera_2"]);
                Globales.gPie_Texto_1 = Convert.ToString(dt.Rows[0]["Config_Pie_1"]);
                Globales.gPie_Texto_2 = Convert.ToString(dt.Rows[0]["Config_Pie_2"]);
                Globales.gPie_Texto_2 = Convert.ToString(dt.Rows[0]["Config_Pie_2"]);
                Globales.Monto_min_boleta = Globales.ToNullDecimal(dt.Rows[0]["Config_MontoBoleta"]);
                Globales.gCobrar_Efectivo = Globales.ToNullInt32(dt.Rows[0]["Config_CobrarEfec"]);
                Globales.gDetraccion = 4;
                Globales.gISC = 0;

                //Emisor electronico
                Globales.gPSEId = Globales.ToNullInt32(dt.Rows[0]["Config_PSE"]);
                Globales.gCertificado = Convert.ToString(dt.Rows[0]["Config_Certificado"]);
                Globales.gCalveCertificado = Convert.ToString(dt.Rows[0]["Config_ClaveCertificado"]);
                // Company RUC and names are read from the Entidad with the current company id,
                // which Load_Initial_Settings sets to 1.
                Entities.Entidad oEmpresa = Business.Entidad.Consultar(Globales.gEmpresaId);
                Globales.gRucEmpresa = oEmpresa.Ruc;
                Globales.gNombreEmpresa = oEmpresa.NombreLargo;
                Globales.gNombreComercial = oEmpresa.NombreCorto;
            }
            dt.Dispose();
        }

        /// <summary>
        /// Loads appsite settings, applies the first-run ini values on top of them, then saves. The
        /// save is what persists any values AdjustAppSite wrote.
        /// </summary>
        private static void InitSys()
        {
            bool IsZkTitle;
            if (!bool.TryParse(AppSite.Instance.GetNodeValueByName("IsZkTitle"), out IsZkTitle))
            {
                IsZkTitle = true;
            }

            //Cargar Configuraciones Iniciales
            AppSite.Instance.load();

            //Ajustar el archivo de configuracioes inicales appsite.xml (Se ejecuta una sola vez)
            AdjustAppSite();

            AppSite.Instance.Save();
        }

        /// <summary>
        /// Sets fixed session defaults, including company 1 and system 1, and the date formats used
        /// elsewhere, such as the exchange-rate lookup. It must run after InitSys, because it
        /// decrypts the database server and credentials from AppSite into SqlHelper.
        /// </summary>
        internal static void Load_Initial_Settings()
        {
            Globales.Habilitar_MSM = false;
            Globales.g_Time = 5;
            Globales.RutaImage = System.Environment.CurrentDirectory + "\\Images";
            Globales.RutaReporte = Rijndael.Instatnce.Decrypt(AppSite.Instance.GetNodeValueByName("Reportes"));
            Globales.gEmpresaId = 1;//Empresa por defecto
            Globales.g_Extencion = ".png";
            Globales.i_AllCli = 1;
            Globales.Habilitar_Producto_By_Cliente = true;
            Globales.gSistemaId = 1; //ID Siempre es 1
            Globales.gDistribucion = 0;//Configurado cuando no es distribución

            SqlHelper.Server = Rijndael.Instatnce.Decrypt(AppSite.Instance.GetNodeValueByName("Server"));
            SqlHelper.PasswordDatabase = Rijndael.Instatnce.Decrypt(AppSite.Instance.GetNodeValueByName("Password"));
            SqlHelper.UserDatabase = Rijndael.Instatnce.Decrypt(AppSite.Instance.GetNodeValueByName("User"));
            SqlHelper.Database = Rijndael.Instatnce.Decrypt(AppSite.Instance.GetNodeValueByName("DataBase"));

            Globales.FormatDateTime = "dd/MM/yyyy HH:mm:ss";
            Globales.FormatDate = "dd/MM/yyyy";
            Globales.FormatDateSunat = "yyyy-MM-dd";
            Globales.FormatTime = "HH:mm:ss";
            Globales.Id_Subsidiary = 0;

            //Generando carpeta te temporales para xml
            DirectoryInfo info = new DirectoryInfo(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\XMLTemp");
            // Creates the XMLTemp folder beside the executable if it is missing, stores its path
            // in AppSite, and reads it back into PATH_FOLDER_TEMP.
            if (!info.Exists)
            {
                info.Create();
            }

            //Guardando config xml
            AppSite.Instance.SetNodeValue("XMLTemp", info.FullName);
            //Cargand configuación path_folder tmp
            Globales.PATH_FOLDER_TEMP = AppSite.Instance.GetNodeValueByName("XMLTemp");

            //Cargar configuración de idiomas
            Globales.sLanguage = VELRIVEX.Utils.AppSite.Instance.GetNodeValueByName("Language");

            // The UI culture is set on the current thread before any form is built, so localized
            // resources follow it. An unknown culture name throws, and Main's catch reports it.
            if (!string.IsNullOrEmpty(Globales.sLanguage))
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Globales.sLanguage);
            }

            IsChangeCompany = false;
        }


        /// <summary>
        /// Counts running processes with the same name as this one, including itself, so a count
        /// above 1 means another one is running. Only the process name is compared.
        /// </summary>
        private static bool PrevInstance()
        {
            if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                return true;
            }

            return false;
        }

        #region AssemblyInfo
        public static string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public static string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        public static string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        /// <summary>
        /// This is the assembly version, which can differ from the file version that Load_Cuenta
        /// compares against the release check.
        /// </summary>
        public static string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        #endregion

        /// <summary>
        /// After the scripts are created, the upgrader runs only if its executable is in the
        /// current directory and the scripts folder holds at least one file. The method then waits
        /// a fixed 3000 ms before the login flow continues. A missing scripts folder makes
        /// Directory.GetFiles throw.
        /// </summary>
        public static void SqlFromResource()
        {
            VELRIVEX.GlobalForms.Helper.CreateScritps();

            if (File.Exists(System.IO.Path.Combine(System.Environment.CurrentDirectory, "VELRIVEX.Interface.DBUpgrade.exe")))
            {
                if (Directory.GetFiles(Globales.DIR_SCRIPTS_UPGRADE).Count() > 0)
                {
                    Globales.LaunchCommandLineApp("VELRIVEX.Interface.DBUpgrade.exe");
                    System.Threading.Thread.Sleep(3000);
                }
            }
        }

        /// <summary>
        /// Deletes every file at the top level of the upgrade scripts folder; subfolders are not
        /// touched.
        /// </summary>
        private static void Delete_Files()
        {
            foreach (var item in Directory.GetFiles(Globales.DIR_SCRIPTS_UPGRADE))
            {
                File.Delete(item);
            }
        }

    }
}
