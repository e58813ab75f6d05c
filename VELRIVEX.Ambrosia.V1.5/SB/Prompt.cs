/*
 * Shows a dialog where the user types a free-text comment into a memo box and confirms it with
 * Save or abandons it with Cancel. The keyboard button starts the system on-screen keyboard, or
 * brings an already running copy back into view, so text can be entered without a physical
 * keyboard. While it starts the keyboard, the button turns off 64-bit file system redirection and
 * then restores it.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>
    /// The title panel pnlTitle is not declared in this class, so it comes from the base form.
    /// InitializeComponent only sets its colour, caption and bounds.
    /// </summary>
    public class Prompt : VELRIVEX.Control.FormEditBase
    {
        /// <summary>
        /// Sending WM_SYSCOMMAND with SC_RESTORE asks the target window to restore itself from the
        /// minimised state.
        /// </summary>
        const UInt32 WM_SYSCOMMAND = 0x0112;
        const UInt32 SC_RESTORE = 0xf120;
        private System.ComponentModel.IContainer components;
        private UC.ButtonTPV btn_cancelar;
        private UC.ButtonTPV btn_guardar;
        /// <summary>
        /// Public so the caller can read the entered text after ShowDialog returns OK.
        /// </summary>
        public DevExpress.XtraEditors.MemoEdit txt_result;
        private SimpleButton btn_teclado;

        /// <summary>
        /// The disable call stores the previous redirection state in ptr, and the revert call needs
        /// that same value to undo it.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Used both as the file to launch and, without its extension, as the process name to look
        /// for.
        /// </summary>
        string OnScreenKeyboadApplication = "osk.exe";

        public Prompt()
        {
            InitializeComponent();
        }

        #region botones principales
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only Save sets DialogResult to OK; Cancel closes with the form's default result, so
        /// callers should read txt_result only on OK.
        /// </summary>
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_teclado_Click(object sender, EventArgs e)
        {
            // For example, "osk.exe" becomes "osk".
            var processName = System.IO.Path.GetFileNameWithoutExtension(OnScreenKeyboadApplication);

            // Matches on the name without ".exe", because that is how Process.ProcessName reports
            // it; only the first match is used.
            var process = Process.GetProcesses().Where(p => p.ProcessName == processName).FirstOrDefault();

            // With no running instance a new one is started; otherwise the existing one is
            // restored, so repeated clicks do not open several keyboards.
            if (process == null)
            {
                // The redirection state is kept so it can be reverted after the start.
                var wow64Value = IntPtr.Zero;
                bool wow64RedirectionDisabled = false;

                // If on a 64-bit OS turn off the feature of x86 applications writing to the System32 folder on 64-bit Windows
                if (Environment.Is64BitOperatingSystem)
                    wow64RedirectionDisabled = Wow64DisableWow64FsRedirection(ref wow64Value); // Both functions return false on failure

                try
                {
                    // Launches by bare file name, so the system path search resolves it while
                    // redirection is off.
                    using (Process proceso = new Process())
                    {
                        proceso.StartInfo.FileName = OnScreenKeyboadApplication;

                        // Disposing proceso after Start frees only this Process object; the
                        // keyboard keeps running.
                        proceso.Start();
                    }
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // The keyboard could not be started (not found, or refused).
                    VELRIVEX.Utils.SysDialogs_OP.ShowErrorMessage(ex.Message);
                }
                finally
                {
                    // If on a 64-bit OS return back to the previous redirect state
                    if (Environment.Is64BitOperatingSystem)
                    {
                        // Reverts only if the disable call succeeded, since a failed disable leaves no
                        // state to restore.
                        if (wow64RedirectionDisabled)
                            Wow64RevertWow64FsRedirection(wow64Value);
                    }
                }
            }
            else
            {
                // Restores the running keyboard's main window if minimised. MainWindowHandle is
                // zero when the process has no visible main window, and then the message reaches
                // no window.
                SendMessage(process.MainWindowHandle, WM_SYSCOMMAND, new IntPtr(SC_RESTORE), IntPtr.Zero);
            } 
        }
        #endregion

        /// <summary>
        /// Standard designer disposal: the components container is released only when called from
        /// Dispose(), not from a finalizer.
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
        /// ControlBox is false, so the two buttons are the only on-form way to close. Each
        /// SetChildIndex(…, 0) moves its control to the front, so btn_teclado ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prompt));
            btn_cancelar = new UC.ButtonTPV();
            btn_guardar = new UC.ButtonTPV();
            txt_result = new MemoEdit();
            btn_teclado = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)txt_result.Properties).BeginInit();
            SuspendLayout();
            // 
            // pnlTitle
            // 
            pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            pnlTitle.Caption = "Introduzca Comentario Manual";
            pnlTitle.Location = new Point(2, 0);
            pnlTitle.Size = new Size(550, 37);
            // 
            // btn_cancelar
            // 
            btn_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_cancelar.Arrow = UC.ButtonTPV.e_arrow.None;
            btn_cancelar.BackColor = Color.Transparent;
            btn_cancelar.ColorBase = Color.FromArgb(255, 128, 0);
            btn_cancelar.ColorBaseStroke = Color.FromArgb(255, 128, 0);
            btn_cancelar.ColorOn = Color.FromArgb(255, 128, 0);
            btn_cancelar.ColorOnStroke = Color.FromArgb(255, 128, 0);
            btn_cancelar.ColorPress = Color.FromArgb(255, 128, 0);
            btn_cancelar.ColorPressStroke = Color.FromArgb(255, 128, 0);
            btn_cancelar.FadingSpeed = 35;
            btn_cancelar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_cancelar.ForeColor = Color.White;
            btn_cancelar.GroupPos = UC.ButtonTPV.e_groupPos.Center;
            btn_cancelar.ImageAlign = ContentAlignment.BottomCenter;
            btn_cancelar.ImageLocation = UC.ButtonTPV.e_imagelocation.Center;
            btn_cancelar.ImageOffset = 5;
            btn_cancelar.IsPressed = false;
            btn_cancelar.KeepPress = false;
            btn_cancelar.Location = new Point(386, 336);
            btn_cancelar.MaxImageSize = new Point(0, 0);
            btn_cancelar.MenuPos = new Point(0, 0);
            btn_cancelar.Name = "btn_cancelar";
            btn_cancelar.Radius = 6;
            btn_cancelar.ShowBase = UC.ButtonTPV.e_showbase.Yes;
            btn_cancelar.Size = new Size(156, 41);
            btn_cancelar.SplitButton = UC.ButtonTPV.e_splitbutton.No;
            btn_cancelar.SplitDistance = 0;
            btn_cancelar.TabIndex = 53;
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Title = "";
            btn_cancelar.Click += btn_cancelar_Click;
            // 
            // btn_guardar
            // 
            btn_guardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_guardar.Arrow = UC.ButtonTPV.e_arrow.None;
            btn_guardar.BackColor = Color.Transparent;
            btn_guardar.ColorBase = Color.FromArgb(255, 128, 0);
            btn_guardar.ColorBaseStroke = Color.FromArgb(255, 128, 0);
            btn_guardar.ColorOn = Color.FromArgb(255, 128, 0);
            btn_guardar.ColorOnStroke = Color.FromArgb(255, 128, 0);
            btn_guardar.ColorPress = Color.FromArgb(255, 128, 0);
            btn_guardar.ColorPressStroke = Color.FromArgb(255, 128, 0);
            btn_guardar.FadingSpeed = 35;
            btn_guardar.FlatAppearance.BorderSize = 0;
            btn_guardar.FlatStyle = FlatStyle.Flat;
            btn_guardar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_guardar.ForeColor = Color.White;
            btn_guardar.GroupPos = UC.ButtonTPV.e_groupPos.Center;
            btn_guardar.ImageAlign = ContentAlignment.BottomCenter;
            btn_guardar.ImageLocation = UC.ButtonTPV.e_imagelocation.Center;
            btn_guardar.ImageOffset = 5;
            btn_guardar.IsPressed = false;
            btn_guardar.KeepPress = false;
            btn_guardar.Location = new Point(12, 336);
            btn_guardar.MaxImageSize = new Point(0, 0);
            btn_guardar.MenuPos = new Point(0, 0);
            btn_guardar.Name = "btn_guardar";
            btn_guardar.Radius = 6;
            btn_guardar.ShowBase = UC.ButtonTPV.e_showbase.Yes;
            btn_guardar.Size = new Size(156, 41);
            btn_guardar.SplitButton = UC.ButtonTPV.e_splitbutton.No;
            btn_guardar.SplitDistance = 0;
            btn_guardar.TabIndex = 54;
            btn_guardar.Text = "Guardar";
            btn_guardar.Title = "";
            btn_guardar.UseVisualStyleBackColor = false;
            btn_guardar.Click += btn_guardar_Click;
            // 
            // txt_result
            // 
            txt_result.Location = new Point(12, 43);
            txt_result.Name = "txt_result";
            txt_result.Size = new Size(530, 262);
            txt_result.TabIndex = 55;
            // 
            // btn_teclado
            // 
            btn_teclado.AllowFocus = false;
            btn_teclado.Appearance.BackColor = Color.Transparent;
            btn_teclado.Appearance.BackColor2 = Color.Transparent;
            btn_teclado.Appearance.BorderColor = Color.Transparent;
            btn_teclado.Appearance.FontSizeDelta = 1;
            btn_teclado.Appearance.ForeColor = Color.Black;
            btn_teclado.Appearance.Options.UseBackColor = true;
            btn_teclado.Appearance.Options.UseBorderColor = true;
            btn_teclado.Appearance.Options.UseFont = true;
            btn_teclado.Appearance.Options.UseForeColor = true;
            btn_teclado.AppearanceHovered.BackColor = Color.Transparent;
            btn_teclado.AppearanceHovered.BackColor2 = Color.Transparent;
            btn_teclado.AppearanceHovered.BorderColor = Color.FromArgb(43, 186, 104);
            btn_teclado.AppearanceHovered.Options.UseBackColor = true;
            btn_teclado.AppearanceHovered.Options.UseBorderColor = true;
            btn_teclado.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            btn_teclado.ImageOptions.Image = Properties.Resources.teclado;
            btn_teclado.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btn_teclado.Location = new Point(226, 325);
            btn_teclado.Name = "btn_teclado";
            btn_teclado.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btn_teclado.Size = new Size(74, 52);
            btn_teclado.TabIndex = 58;
            btn_teclado.Text = "Teclado";
            btn_teclado.Click += btn_teclado_Click;
            // 
            // Prompt
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(554, 389);
            ControlBox = false;
            Controls.Add(btn_teclado);
            Controls.Add(txt_result);
            Controls.Add(btn_cancelar);
            Controls.Add(btn_guardar);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Prompt";
            Text = "Introduzca Comentario Manual";
            Controls.SetChildIndex(pnlTitle, 0);
            Controls.SetChildIndex(btn_guardar, 0);
            Controls.SetChildIndex(btn_cancelar, 0);
            Controls.SetChildIndex(txt_result, 0);
            Controls.SetChildIndex(btn_teclado, 0);
            ((System.ComponentModel.ISupportInitialize)txt_result.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
