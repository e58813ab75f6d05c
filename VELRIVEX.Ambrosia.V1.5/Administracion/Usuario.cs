/*
 * A form that creates or edits one user. On load it fills the role list and, when the inherited
 * Estado is not Nuevo, finds the user whose ID equals UsuarioId in the full user list and copies
 * its fields into the controls. Aceptar checks the required fields, builds a user entity from the
 * controls and calls Insertar or Modificar depending on Estado. A nonzero result shows a
 * confirmation and closes the form; zero shows a failure notice and keeps it open. UsuarioId must
 * be set before the form loads for edit mode to find the user.
 */
using System;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Utils;
using VELRIVEX.Utils.Sistema;
using VELRIVEX.Entities;
using VELRIVEX.Entities.PDT;
using VELRIVEX.Language;
using VELRIVEX.Notificaciones;
using VELRIVEX.GlobalForms.Clases;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using VELRIVEX.Servidores;


namespace VELRIVEX.Ambrosia.V1._5.Administracion
{
    /// <summary>
    /// Clase para el registro de Usuarios.
    /// </summary>
    public partial class Usuario : FormEditBase
    {
        /// <summary>
        /// Codigo de la Identidad del Usuario que estara activo en el Sistema.
        /// </summary>
        public int UsuarioId;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Usuario()
        {
            InitializeComponent();
        }

        private void Usuario_Load(object sender, EventArgs e)
        {
            cboRol.DataSource                                      = VELRIVEX.Business.Rol.Consultar();
            cboRol.DisplayMember                                   = "Nombre";
            // ValueMember "ID" is what lets the edit branch select the user's role by assigning
            // Id_Rol to SelectedValue.
            cboRol.ValueMember                                     = "ID";

            if (Estado == EEstado.Nuevo)
            {
                // The designer leaves chkEstado checked, so a new user is always saved with Estado
                // "1".
                chkEstado.Visible                                  = false;
            }
            else
            {
                chkEstado.Visible                                  = true;
                var resultConsult = VELRIVEX.Business.Usuario.Consultar_Usuario((int)enumAdminRoles.Todos);

                if (resultConsult != null)
                {
                    try
                    {
                        // If no user has this ID, the fields stay empty and the form still opens
                        // in edit mode; the empty catch also ignores any error while filling them.
                        var item                                   = resultConsult.Find(p => p.ID == UsuarioId);                        
                        //Datos Mostrar del usuario
                        if (item != null)
                        {                        
                            txtUsuario.Text                        = item.Nombre;
                            txtLogin.Text                          = item.MailLogin;
                            // The stored password fills both boxes, so the required-field check
                            // passes without retyping it.
                            txtClave.Text                          = item.MailPassword;
                            txtConfirmacion.Text                   = item.MailPassword;
                            chkEstado.Checked                      = (item.Estado == "Activo" ? true : false);                        
                            cboRol.SelectedValue                   = item.Id_Rol;
                        }
                    }
                    catch
                    {
                    }
                }
            }           

        }        
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            if (!mValidarObligatorio())
               return;

            // result stays 0 when Estado is neither Nuevo nor Modificado, which ends in the
            // failure notice.
            int                                                    result = 0;

            Entities.Sistema.Usuario item                          = new Entities.Sistema.Usuario();
            item.ID                                                = UsuarioId;
            item.Nombre                                            = txtUsuario.Text;
            item.MailLogin                                         = txtLogin.Text;
            item.MailPassword                                      = txtClave.Text;
            item.Id_Rol                                            = Globales.ToNullInt32(cboRol.SelectedValue);
            // The loaded state is compared with "Activo", but saving writes the codes "1"
            // (checked) and "2" (unchecked).
            item.Estado                                            = chkEstado.Checked == true ? "1" : "2";

            if (Estado == EEstado.Nuevo)
            {
                result                                             = VELRIVEX.Business.Usuario.Insertar(item);                
            }

            if (Estado == EEstado.Modificado)
            {
                result                                             = VELRIVEX.Business.Usuario.Modificar(item);
            }

            if (result != 0)
            {
                Notificar.mostrarVentana(Resource.SMS_Title_Informacion, Resource.SMS_Conformidad, Notificar.Imagen.Confirmacion, message.SMS_Time_WaitTime);
            }
            else
            {
                Notificar.mostrarVentana(Resource.SMS_Title_Exclamation, Resource.SMS_Falla, Notificar.Imagen.Exclamacion, message.SMS_Time_WaitTime);
                // The early return keeps the form open so the user can correct the data and try
                // again.
                return;
            }
            
          this.Close();
        }
    }
}
