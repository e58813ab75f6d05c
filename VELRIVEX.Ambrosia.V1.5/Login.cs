/*
 * Checks the typed user and password with Business.Usuario.Validar_Login. On success it fills the
 * session: the user id and name in Globales, the personal id in ConfigManager, and the cashier id
 * and name in Program. On failure it clears the password for another try.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.V1._5
{
    /// <summary>
    /// Ingreso al sistema: usuario y clave de la tabla Usuario. Con un usuario activo deja la sesión
    /// (usuario y su empleado como cajero) y devuelve OK; Cancelar devuelve Cancel.
    /// </summary>
    public class Login : FormEditBase
    {
        private Label lbl_usuario;
        private Label lbl_password;
        private TextEdit txt_usuario;
        private TextEdit txt_password;
        private SimpleButton btn_aceptar;
        private SimpleButton btn_cancelar;

        public Login()
        {
            InitializeComponent();
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // The user name is trimmed and the password is passed as typed. Both boxes force upper
            // case, so the stored values are compared in capitals.
            Entities.Sistema.Usuario oUsuario = Business.Usuario.Validar_Login(txt_usuario.Text.Trim(), txt_password.Text);
            if (oUsuario == null)
            {
                SysDialogs_OP.ShowWarningMessage("Usuario o contraseña incorrectos");
                // Clearing and refocusing the password leaves the user name ready for a retry.
                txt_password.Text = string.Empty;
                txt_password.Focus();
                return;
            }

            Globales.gUsuarioId = oUsuario.ID;
            Globales.gUsuario = oUsuario.Nombre;
            ConfigManager.SysInfos.SysUserInfo.Id_Personal = oUsuario.Id_Personal;
            // Login still succeeds when the personal id has no employee; the cashier is then id 0
            // with an empty name.
            Entities.Empleado oEmpleado = Business.Empleado.Consultar(oUsuario.Id_Personal).FirstOrDefault();
            Program.Id_Cajero = oEmpleado == null ? 0 : oEmpleado.ID;
            Program.Name_Cajero = oEmpleado == null ? string.Empty : oEmpleado.ApellidosNombres;
            DialogResult = DialogResult.OK;
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            lbl_usuario = new Label();
            lbl_password = new Label();
            txt_usuario = new TextEdit();
            txt_password = new TextEdit();
            btn_aceptar = new SimpleButton();
            btn_cancelar = new SimpleButton();
            SuspendLayout();
            pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            pnlTitle.Caption = "Ingreso al sistema";
            lbl_usuario.Location = new Point(20, 70);
            lbl_usuario.Size = new Size(90, 20);
            lbl_usuario.Text = "Usuario";
            txt_usuario.Location = new Point(115, 67);
            txt_usuario.Name = "txt_usuario";
            txt_usuario.Size = new Size(200, 20);
            txt_usuario.Properties.CharacterCasing = CharacterCasing.Upper;
            txt_usuario.TabIndex = 0;
            lbl_password.Location = new Point(20, 105);
            lbl_password.Size = new Size(90, 20);
            lbl_password.Text = "Contraseña";
            txt_password.Location = new Point(115, 102);
            txt_password.Name = "txt_password";
            txt_password.Size = new Size(200, 20);
            txt_password.Properties.CharacterCasing = CharacterCasing.Upper;
            txt_password.Properties.PasswordChar = '*';
            txt_password.TabIndex = 1;
            btn_aceptar.Location = new Point(115, 145);
            btn_aceptar.Name = "btn_aceptar";
            btn_aceptar.Size = new Size(95, 35);
            btn_aceptar.TabIndex = 2;
            btn_aceptar.Text = "Ingresar";
            btn_aceptar.Click += btn_aceptar_Click;
            btn_cancelar.Location = new Point(220, 145);
            btn_cancelar.Name = "btn_cancelar";
            btn_cancelar.Size = new Size(95, 35);
            btn_cancelar.TabIndex = 3;
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Click += btn_cancelar_Click;
            AcceptButton = btn_aceptar;
            CancelButton = btn_cancelar;
            ClientSize = new Size(340, 200);
            ControlBox = false;
            Controls.Add(lbl_usuario);
            Controls.Add(txt_usuario);
            Controls.Add(lbl_password);
            Controls.Add(txt_password);
            Controls.Add(btn_aceptar);
            Controls.Add(btn_cancelar);
            Name = "Login";
            Text = "Login";
            ResumeLayout(false);
        }
    }
}
