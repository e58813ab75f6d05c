/*
 * Asks for a code in a masked, upper-cased text box and looks it up against the current terminal,
 * and can also open the Windows on-screen keyboard. Pressing Enter or Aceptar builds an employee
 * filter with setData, takes the first match from Consultar_Acceso_Terminal into the shared
 * Program.Empleado, and closes the dialog with OK on a match or shows a warning otherwise.
 */
using VELRIVEX.Language;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public partial class Clave_Operaciones : VELRIVEX.Control.FormEditBase
    {
        /// <summary>
        /// Sending WM_SYSCOMMAND with SC_RESTORE asks a window to restore itself from minimized or
        /// maximized.
        /// </summary>
        const uint WM_SYSCOMMAND = 0x0112;
        const uint SC_RESTORE = 0xF120;

        private string OnScreenKeyboadApplication = "osk.exe";

        [DllImport("kernel32.dll", EntryPoint = "Wow64DisableWow64FsRedirection", SetLastError = true)]
        private static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

        [DllImport("kernel32.dll", EntryPoint = "Wow64RevertWow64FsRedirection", SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        public Clave_Operaciones()
        {
            InitializeComponent();
        }

        private void Clave_Operaciones_Load(object sender, EventArgs e)
        {
        }

        #region TECLADO TACTIL
        private void btn_teclado_Click(object sender, EventArgs e)
        {
            // Process names carry no extension, so "osk.exe" is reduced to "osk" before comparing.
            var processName = Path.GetFileNameWithoutExtension(this.OnScreenKeyboadApplication);
            var process = Process.GetProcesses().Where(p => p.ProcessName == processName).FirstOrDefault();

            if (process == null)
            {
                // On a 64-bit OS a 32-bit process has System32 redirected, so redirection is
                // switched off for the launch and the previous state is kept in wow64Value.
                IntPtr wow64Value = IntPtr.Zero;
                bool isDisabled = false;
                if (Environment.Is64BitOperatingSystem)
                {
                    isDisabled = Wow64DisableWow64FsRedirection(ref wow64Value);
                }

                try
                {
                    // Disposing the Process object only releases its handle; the keyboard keeps
                    // running.
                    using (var p = new Process())
                    {
                        p.StartInfo.FileName = this.OnScreenKeyboadApplication;
                        p.Start();
                    }
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // The keyboard could not be started (not found, or refused).
                    VELRIVEX.Utils.SysDialogs.ShowErrorMessage(ex.Message);
                }
                finally
                {
                    // Redirection is restored only if it was actually disabled, even when starting
                    // the keyboard failed.
                    if (Environment.Is64BitOperatingSystem)
                        if (isDisabled)
                            Wow64RevertWow64FsRedirection(wow64Value);
                }
            }
            else
                SendMessage(process.MainWindowHandle, WM_SYSCOMMAND, new IntPtr(SC_RESTORE), new IntPtr(0));

        }
        #endregion

        #region METODOS
        private VELRIVEX.Entities.Empleado setData()
        {
            // Only the terminal ID and the typed code carry data; the name fields are left empty.
            return new VELRIVEX.Entities.Empleado
                { 
                    ID = Program.Terminales.ID,
                    Paterno = "" , 
                    Materno = "",
                    Nombre="",
                    Codigo= txt_result.Text
                };
        }
        #endregion

        #region EVENTOS
        private void txt_result_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Program.Empleado is overwritten on every attempt and becomes null when nothing
                // matches.
                Program.Empleado = VELRIVEX.Business.Empleado.Consultar_Acceso_Terminal(setData()).FirstOrDefault();
                if (Program.Empleado != null)
                    DialogResult = DialogResult.OK;
                else
                    VELRIVEX.Utils.SysDialogs.ShowWarningMessage(Resource.MSG_Trabajador_No_Identificado);
            }
        }

        /// <summary>
        /// No OK result is set here, so callers checking for OK treat this as not validated.
        /// </summary>
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same lookup as pressing Enter in the text box.
        /// </summary>
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            Program.Empleado = VELRIVEX.Business.Empleado.Consultar_Acceso_Terminal(setData()).FirstOrDefault();
            if (Program.Empleado != null)
                DialogResult = DialogResult.OK;
            else
                VELRIVEX.Utils.SysDialogs.ShowWarningMessage(Resource.MSG_Trabajador_No_Identificado);
        }
        #endregion
    }
}
