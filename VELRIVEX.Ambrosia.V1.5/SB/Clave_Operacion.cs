/*
 * Asks for a password and checks it against sKey, which the caller sets before the dialog is
 * shown. Pressing Return in txt_result and clicking Aceptar run the same check and share the
 * iIntentos counter. A match sets DialogResult to OK. Running out of attempts shows a warning and
 * sets Cancel. The Teclado button starts the Windows on-screen keyboard, or restores its window if
 * it is already running, and switches off WOW64 file-system redirection only around the start.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using VELRIVEX.Control;
using VELRIVEX.Ambrosia.V1._5.Properties;
using VELRIVEX.Utils;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public class Clave_Operacion : FormEditBase
    {
        /// <summary>
        /// Disabling writes the previous redirection state into the ref pointer, and that value
        /// must be handed back to the revert call; both calls affect only the calling thread.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);
        /// <summary>
        /// Used only to send WM_SYSCOMMAND with SC_RESTORE, the Win32 values of that message and
        /// command, to an existing keyboard window.
        /// </summary>
        [DllImport("user32.DLL", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        private const uint WM_SYSCOMMAND = 0x0112u;
        private const uint SC_RESTORE = 0xF120u;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;
        private DevExpress.XtraEditors.SimpleButton btn_guardar;
        private DevExpress.XtraEditors.SimpleButton btn_teclado;
        private VELRIVEX.Controles.LblMaestro lbl_texto;
        public DevExpress.XtraEditors.TextEdit txt_result;

        #region Variables
        /// <summary>
        /// Expected password, set by the caller before the dialog is shown.
        /// </summary>
        public string sKey { get; set; }
        private string OnScreenKeyboadApplication = "osk.exe";
        /// <summary>
        /// Remaining misses, shared by both submit paths and never reset while the form lives.
        /// </summary>
        private int iIntentos = 3;
        #endregion

        public Clave_Operacion()
        {
            InitializeComponent();
        }

        #region Events
        private void Clave_Operaciones_Load(object sender, EventArgs e)
        {
         
        }

        private void btn_teclado_Click(object sender, EventArgs e)
        {
            // Process names carry no extension, so "osk.exe" is matched as "osk".
            String processName = Path.GetFileNameWithoutExtension(OnScreenKeyboadApplication);


            // FirstOrDefault yields null when no process has that name; if several match, the
            // first found is used.
            var result = Process.GetProcesses().Where(process => process.ProcessName == processName).FirstOrDefault();
            if (result == null)
            {
                // Starts as zero and is filled in by the disable call.
                IntPtr ptrValue = new IntPtr();
                bool blnOk = false;
                // A 32-bit process on a 64-bit Windows has System32 redirected to SysWOW64, where
                // osk.exe is not found, so redirection is switched off just around the start.
                if (Environment.Is64BitOperatingSystem)
                {
                    blnOk = Wow64DisableWow64FsRedirection(ref ptrValue);
                }
                // Disposing only releases this Process object; the keyboard keeps running.
                try
                {
                    using (var process = new Process())
                    {
                        process.StartInfo.FileName = OnScreenKeyboadApplication;
                        process.Start();
                    }
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // The keyboard could not be started (not found, or refused).
                    SysDialogs.ShowErrorMessage(ex.Message);
                }
                finally
                {
                    if (Environment.Is64BitOperatingSystem)
                    {
                        // Redirection is reverted only if disabling it succeeded, since ptrValue holds
                        // nothing useful otherwise.
                        if (blnOk)
                        {
                            Wow64RevertWow64FsRedirection(ptrValue);
                        }
                    }
                }
            }
            else
            {
                // The keyboard is already running, so its window is restored rather than starting
                // a second copy.
                SendMessage(result.MainWindowHandle, WM_SYSCOMMAND, (IntPtr)SC_RESTORE, (IntPtr)0);
            }
        }

        private void txt_result_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers the check; any other key is left to the editor.
            if (e.KeyCode == Keys.Return)
            {
                // Equals is an exact, case-sensitive match, and txt_result upper-cases what is
                // typed, so sKey must be upper case to ever match; a null sKey never matches.
                if (txt_result.Text.Equals(sKey))
                {
                    // On a form shown with ShowDialog, setting DialogResult closes it. The return
                    // skips the decrement, so a success uses no attempt.
                    DialogResult = DialogResult.OK;
                    return;
                }
                else
                {
                    // The counter starts at 3 and drops after each miss, so the warning and Cancel
                    // come on the fourth wrong entry (3, 2, 1, 0).
                    if (iIntentos == 0)
                    {
                        SysDialogs.ShowWarningMessage("Llego al límite de intentos, por favor consulte a si jefe de área");
                        DialogResult = DialogResult.Cancel;
                    }

                    // The decrement also runs on the miss that sets Cancel, taking the counter to
                    // -1.
                    iIntentos--;
                }
            }
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // Same check as pressing Return in the text box, so both paths share the same attempt
            // count.
            if (txt_result.Text.Equals(sKey))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            else
            {
                if (iIntentos == 0)
                {
                    SysDialogs.ShowWarningMessage("Llego al límite de intentos, por favor consulte a si jefe de área");
                    // Closing by Cancel looks the same to the caller as pressing Cancelar, so the
                    // caller must test for OK.
                    DialogResult = DialogResult.Cancel;
                }

                iIntentos--;
            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Closing a dialog opened with ShowDialog without setting DialogResult returns Cancel.
            this.Close();
        }

        #endregion

            #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer's component container, if any, before the base form.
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
        /// Builds the layout and wires Load, KeyDown and the three button clicks. txt_result
        /// upper-cases input and masks it with '*'. pnlTitle is not created here but is set up and
        /// reordered as an existing control. ControlBox is false, so there are no title-bar buttons
        /// and the dialog closes through its own buttons or a set DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_teclado = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_guardar = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_texto = new VELRIVEX.Controles.LblMaestro();
            this.txt_result = new DevExpress.XtraEditors.TextEdit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_result.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Size = new System.Drawing.Size(370, 37);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.btn_teclado);
            this.panel4.Controls.Add(this.btn_cancelar);
            this.panel4.Controls.Add(this.btn_guardar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(2, 455);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(370, 77);
            this.panel4.TabIndex = 66;
            // 
            // btn_teclado
            // 
            this.btn_teclado.AllowFocus = false;
            this.btn_teclado.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_teclado.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btn_teclado.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_teclado.Appearance.FontSizeDelta = 1;
            this.btn_teclado.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_teclado.Appearance.Options.UseBackColor = true;
            this.btn_teclado.Appearance.Options.UseBorderColor = true;
            this.btn_teclado.Appearance.Options.UseFont = true;
            this.btn_teclado.Appearance.Options.UseForeColor = true;
            this.btn_teclado.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_teclado.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_teclado.AppearanceDisabled.BorderColor = System.Drawing.Color.Gainsboro;
            this.btn_teclado.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_teclado.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_teclado.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.btn_teclado.AppearanceHovered.BackColor2 = System.Drawing.Color.Transparent;
            this.btn_teclado.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_teclado.AppearanceHovered.Options.UseBackColor = true;
            this.btn_teclado.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_teclado.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.btn_teclado.AppearancePressed.BackColor2 = System.Drawing.Color.White;
            this.btn_teclado.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_teclado.AppearancePressed.Options.UseBackColor = true;
            this.btn_teclado.AppearancePressed.Options.UseBorderColor = true;
            this.btn_teclado.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_teclado.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.teclado;
            this.btn_teclado.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_teclado.Location = new System.Drawing.Point(19, 11);
            this.btn_teclado.Name = "btn_teclado";
            this.btn_teclado.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_teclado.Size = new System.Drawing.Size(74, 53);
            this.btn_teclado.TabIndex = 12;
            this.btn_teclado.Text = "Teclado";
            this.btn_teclado.Click += new System.EventHandler(this.btn_teclado_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_cancelar.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_cancelar.Appearance.BorderColor = System.Drawing.Color.White;
            this.btn_cancelar.Appearance.FontSizeDelta = 1;
            this.btn_cancelar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_cancelar.Appearance.Options.UseBackColor = true;
            this.btn_cancelar.Appearance.Options.UseBorderColor = true;
            this.btn_cancelar.Appearance.Options.UseFont = true;
            this.btn_cancelar.Appearance.Options.UseForeColor = true;
            this.btn_cancelar.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_cancelar.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_cancelar.AppearanceDisabled.BorderColor = System.Drawing.Color.Gainsboro;
            this.btn_cancelar.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_cancelar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_cancelar.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_cancelar.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_cancelar.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_cancelar.AppearanceHovered.Options.UseBackColor = true;
            this.btn_cancelar.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_cancelar.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.btn_cancelar.AppearancePressed.BackColor2 = System.Drawing.Color.White;
            this.btn_cancelar.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_cancelar.AppearancePressed.Options.UseBackColor = true;
            this.btn_cancelar.AppearancePressed.Options.UseBorderColor = true;
            this.btn_cancelar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_cancelar.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.cancelar;
            this.btn_cancelar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_cancelar.Location = new System.Drawing.Point(253, 7);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_cancelar.Size = new System.Drawing.Size(74, 62);
            this.btn_cancelar.TabIndex = 0;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_guardar
            // 
            this.btn_guardar.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_guardar.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_guardar.Appearance.BorderColor = System.Drawing.Color.White;
            this.btn_guardar.Appearance.FontSizeDelta = 1;
            this.btn_guardar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_guardar.Appearance.Options.UseBackColor = true;
            this.btn_guardar.Appearance.Options.UseBorderColor = true;
            this.btn_guardar.Appearance.Options.UseFont = true;
            this.btn_guardar.Appearance.Options.UseForeColor = true;
            this.btn_guardar.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_guardar.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_guardar.AppearanceDisabled.BorderColor = System.Drawing.Color.Gainsboro;
            this.btn_guardar.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_guardar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_guardar.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_guardar.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_guardar.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_guardar.AppearanceHovered.Options.UseBackColor = true;
            this.btn_guardar.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_guardar.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.btn_guardar.AppearancePressed.BackColor2 = System.Drawing.Color.White;
            this.btn_guardar.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_guardar.AppearancePressed.Options.UseBackColor = true;
            this.btn_guardar.AppearancePressed.Options.UseBorderColor = true;
            this.btn_guardar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_guardar.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.aceptar;
            this.btn_guardar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_guardar.Location = new System.Drawing.Point(164, 7);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_guardar.Size = new System.Drawing.Size(74, 62);
            this.btn_guardar.TabIndex = 0;
            this.btn_guardar.Text = "Aceptar";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // lbl_texto
            // 
            this.lbl_texto.AutoSize = true;
            this.lbl_texto.BackColor = System.Drawing.Color.Transparent;
            this.lbl_texto.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_texto.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_texto.Location = new System.Drawing.Point(54, 155);
            this.lbl_texto.Name = "lbl_texto";
            this.lbl_texto.Size = new System.Drawing.Size(208, 14);
            this.lbl_texto.TabIndex = 68;
            this.lbl_texto.Text = "Ingrese contraseña de Administrador";
            // 
            // txt_result
            // 
            this.txt_result.EditValue = "";
            this.txt_result.Location = new System.Drawing.Point(57, 176);
            this.txt_result.Name = "txt_result";
            this.txt_result.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(217)))), ((int)(((byte)(204)))));
            this.txt_result.Properties.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(217)))), ((int)(((byte)(204)))));
            this.txt_result.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.txt_result.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_result.Properties.Appearance.Options.UseBackColor = true;
            this.txt_result.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_result.Properties.Appearance.Options.UseFont = true;
            this.txt_result.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_result.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_result.Properties.AutoHeight = false;
            this.txt_result.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt_result.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_result.Properties.PasswordChar = '*';
            this.txt_result.Size = new System.Drawing.Size(244, 43);
            this.txt_result.TabIndex = 67;
            this.txt_result.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_result_KeyDown);
            // 
            // Clave_Operacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(374, 534);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_texto);
            this.Controls.Add(this.txt_result);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Clave_Operacion";
            this.Text = "Clave_Operaciones";
            this.Load += new System.EventHandler(this.Clave_Operaciones_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txt_result, 0);
            this.Controls.SetChildIndex(this.lbl_texto, 0);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_result.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
