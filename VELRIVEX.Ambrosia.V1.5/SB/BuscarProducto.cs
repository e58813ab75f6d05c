/*
 * A product lookup dialog: on load and on every change of the search box it queries articles for
 * the company, warehouse, price list and site, binds the result to the grid, and records the ID of
 * the clicked row in mID for the caller. Id_Almacen, Id_Lista_Precio and Id_Sede must be set
 * before the form is shown, because Load reads them. Aceptar closes with DialogResult.OK, Cancelar
 * closes without setting it, and a third button opens or restores the system on-screen keyboard.
 */
using VELRIVEX.Utils;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public partial class BuscarProducto : VELRIVEX.Control.FormEditBase
    {
        /// <summary>
        /// Last query result; the grid is bound to it and CellClick looks up the selected ID in it.
        /// </summary>
        DataTable listCatalogo;
        string OnScreenKeyboadApplication = "osk.exe";
        /// <summary>
        /// ID of the last clicked row as text; it stays empty if no row was clicked, so a caller
        /// can get an empty string even after OK.
        /// </summary>
        public string mID = string.Empty;

        /// <summary>
        /// On a 64-bit system, turning off WOW64 file system redirection lets a 32-bit process find
        /// osk.exe in the real System32 instead of SysWOW64.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "Wow64DisableWow64FsRedirection", SetLastError = true)]
        static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "Wow64RevertWow64FsRedirection", SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// WM_SYSCOMMAND with SC_RESTORE asks a window to return to its normal size from minimized
        /// or maximized.
        /// </summary>
        const UInt32 WM_SYSCOMMAND = 0x0112;
        const UInt32 SC_RESTORE = 0xF120;

        public BuscarProducto()
        {
            InitializeComponent();
        }

        public Int32 Id_Almacen { set; get; }
        public Int32 Id_Lista_Precio { set; get; }
        public Int32 Id_Sede { set; get; }
        private void BuscarProducto_Load(object sender, EventArgs e)
        {
            Refrescar_Datos();
            txt_buscar.Focus();
        }

        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grv_Catalogo.Focus();
            }
        }
        private void Refrescar_Datos()
        {
            // The search text is trimmed first, so "  ABC " searches for "ABC".
            this.listCatalogo = VELRIVEX.Business.Articulo.Consultar(Globales.gEmpresaId, 1, txt_buscar.Text.Trim(), 0, 0, Id_Almacen, Id_Lista_Precio, Id_Sede, 0, 0, 0, 0, 0, 0);

            // Columns come from the designer and bind by DataPropertyName (ID, Art_Codigo,
            // Art_Descripcion, Lin_Nombre, Stock_Actual), so the query result must use those
            // column names.
            this.grv_Catalogo.AutoGenerateColumns = false;
            this.grv_Catalogo.DataSource = this.listCatalogo;
        }
        private void txt_buscar_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke runs a fresh query and replaces the grid's data source.
            Refrescar_Datos();
        }

        private void btn_teclado_Click(object sender, EventArgs e)
        {
            // "osk.exe" becomes "osk", which matches Process.ProcessName because that name has no
            // extension.
            string processName = Path.GetFileNameWithoutExtension(OnScreenKeyboadApplication);
            Process[] p = Process.GetProcesses();
            Process process = p.Where(item => item.ProcessName == processName).FirstOrDefault();

            if (process==null)
            {
                IntPtr ptr = new IntPtr();
                bool Wow64RedirectionDisabled = false;

                //Disable Wow64 FS Redirection
                if (Environment.Is64BitOperatingSystem)
                {
                    // The finally block reverts redirection only if this call succeeded, passing
                    // back the ptr it filled.
                    Wow64RedirectionDisabled = Wow64DisableWow64FsRedirection(ref ptr);
                }

                try
                {
                    using (System.Diagnostics.Process proceso = new System.Diagnostics.Process())
                    {
                        proceso.StartInfo.FileName = OnScreenKeyboadApplication;
                        proceso.Start();
                    }
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // The keyboard could not be started (not found, or refused).
                    SysDialogs.ShowErrorMessage(ex.Message);
                }
                finally
                {
                    //Revert Wow64 FS Redirection
                    if (Environment.Is64BitOperatingSystem)
                    {
                        if (Wow64RedirectionDisabled)
                            Wow64RevertWow64FsRedirection(ptr);
                    }
                }
            }
            else
            {

                // The keyboard is already running, so its main window is restored instead of
                // starting a second copy.
                SendMessage(process.MainWindowHandle, WM_SYSCOMMAND, new IntPtr(SC_RESTORE), new IntPtr(0));
            }
        }
        private void BuscarProducto_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Load assigns this table, so it is set once the form has loaded.
            this.listCatalogo.Dispose();
        }
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void grv_Catalogo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no selected row there is no ID to record.
            if (this.grv_Catalogo.SelectedRows.Count == 0)
                return;
            DataTable _FiltroCatalogo;
            // The selected ID is matched whole, so a selected ID of 1 does not match 12.
            _FiltroCatalogo = this.listCatalogo.AsEnumerable()
                                          .Where(dr => dr["ID"
                                                    ].ToString().Equals(Convert.ToString(this.grv_Catalogo.SelectedRows[0].Cells["col_id"].Value),
                                          StringComparison.InvariantCultureIgnoreCase))
                                          .CopyToDataTable();
            if (_FiltroCatalogo.Rows.Count > 0)
            {
                 // If IDs repeat, the first matching row is used.
                 this.mID = Convert.ToString(_FiltroCatalogo.Rows[0]["ID"]);
            }
            _FiltroCatalogo.Dispose();
            GC.Collect();
            
        }
    }
}
