namespace VELRIVEX.Ambrosia.V1._5.Administracion
{
    partial class Usuario
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Usuario));
            this.lblMaestro1 = new VELRIVEX.Controles.LblMaestro();
            this.txtUsuario = new VELRIVEX.Controles.TxtMaestro(this.components);
            this.lblMaestro2 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro3 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro4 = new VELRIVEX.Controles.LblMaestro();
            this.txtLogin = new VELRIVEX.Controles.TxtMaestro(this.components);
            this.txtClave = new VELRIVEX.Controles.TxtMaestro(this.components);
            this.txtConfirmacion = new VELRIVEX.Controles.TxtMaestro(this.components);
            this.lblMaestro6 = new VELRIVEX.Controles.LblMaestro();
            this.cboRol = new VELRIVEX.Controles.CboMaestro();
            this.chkEstado = new VELRIVEX.Controles.ChkMaestro();
            this.etiqueta1 = new VELRIVEX.Controles.LblMaestro();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Size = new System.Drawing.Size(593, 26);
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.AutoSize = true;
            this.lblMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro1.Location = new System.Drawing.Point(62, 53);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new System.Drawing.Size(68, 13);
            this.lblMaestro1.TabIndex = 1;
            this.lblMaestro1.Text = "Empleado :";
            // 
            // txtUsuario
            // 
            this.txtUsuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUsuario.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtUsuario.Location = new System.Drawing.Point(155, 50);
            this.txtUsuario.MaxLength = 80;
            this.txtUsuario.Mayusculas = false;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.NroDecimales = 0;
            this.txtUsuario.Obligatorio = true;
            this.txtUsuario.Size = new System.Drawing.Size(100, 21);
            this.txtUsuario.TabIndex = 2;
            this.txtUsuario.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Texto;
            // 
            // lblMaestro2
            // 
            this.lblMaestro2.AutoSize = true;
            this.lblMaestro2.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro2.Location = new System.Drawing.Point(87, 79);
            this.lblMaestro2.Name = "lblMaestro2";
            this.lblMaestro2.Size = new System.Drawing.Size(43, 13);
            this.lblMaestro2.TabIndex = 1;
            this.lblMaestro2.Text = "Login :";
            // 
            // lblMaestro3
            // 
            this.lblMaestro3.AutoSize = true;
            this.lblMaestro3.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro3.Location = new System.Drawing.Point(86, 105);
            this.lblMaestro3.Name = "lblMaestro3";
            this.lblMaestro3.Size = new System.Drawing.Size(44, 13);
            this.lblMaestro3.TabIndex = 1;
            this.lblMaestro3.Text = "Clave :";
            // 
            // lblMaestro4
            // 
            this.lblMaestro4.AutoSize = true;
            this.lblMaestro4.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro4.Location = new System.Drawing.Point(43, 131);
            this.lblMaestro4.Name = "lblMaestro4";
            this.lblMaestro4.Size = new System.Drawing.Size(87, 13);
            this.lblMaestro4.TabIndex = 1;
            this.lblMaestro4.Text = "Confirmación :";
            // 
            // txtLogin
            // 
            this.txtLogin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLogin.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLogin.Location = new System.Drawing.Point(155, 76);
            this.txtLogin.MaxLength = 15;
            this.txtLogin.Mayusculas = false;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.NroDecimales = 0;
            this.txtLogin.Obligatorio = true;
            this.txtLogin.Size = new System.Drawing.Size(151, 21);
            this.txtLogin.TabIndex = 3;
            this.txtLogin.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Texto;
            // 
            // txtClave
            // 
            this.txtClave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtClave.Location = new System.Drawing.Point(155, 102);
            this.txtClave.MaxLength = 100;
            this.txtClave.Mayusculas = false;
            this.txtClave.Name = "txtClave";
            this.txtClave.NroDecimales = 0;
            this.txtClave.Obligatorio = true;
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(151, 21);
            this.txtClave.TabIndex = 4;
            this.txtClave.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Texto;
            // 
            // txtConfirmacion
            // 
            this.txtConfirmacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConfirmacion.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtConfirmacion.Location = new System.Drawing.Point(155, 128);
            this.txtConfirmacion.MaxLength = 100;
            this.txtConfirmacion.Mayusculas = false;
            this.txtConfirmacion.Name = "txtConfirmacion";
            this.txtConfirmacion.NroDecimales = 0;
            this.txtConfirmacion.Obligatorio = true;
            this.txtConfirmacion.PasswordChar = '*';
            this.txtConfirmacion.Size = new System.Drawing.Size(151, 21);
            this.txtConfirmacion.TabIndex = 5;
            this.txtConfirmacion.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Texto;
            // 
            // lblMaestro6
            // 
            this.lblMaestro6.AutoSize = true;
            this.lblMaestro6.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro6.Location = new System.Drawing.Point(99, 161);
            this.lblMaestro6.Name = "lblMaestro6";
            this.lblMaestro6.Size = new System.Drawing.Size(31, 13);
            this.lblMaestro6.TabIndex = 6;
            this.lblMaestro6.Text = "Rol :";
            // 
            // cboRol
            // 
            this.cboRol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRol.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboRol.FormattingEnabled = true;
            this.cboRol.Location = new System.Drawing.Point(155, 157);
            this.cboRol.Name = "cboRol";
            this.cboRol.Obligatorio = true;
            this.cboRol.Size = new System.Drawing.Size(151, 21);
            this.cboRol.TabIndex = 8;
            // 
            // chkEstado
            // 
            this.chkEstado.AutoSize = true;
            this.chkEstado.BackColor = System.Drawing.Color.Transparent;
            this.chkEstado.Checked = true;
            this.chkEstado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEstado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkEstado.Location = new System.Drawing.Point(430, 28);
            this.chkEstado.Name = "chkEstado";
            this.chkEstado.Size = new System.Drawing.Size(64, 17);
            this.chkEstado.TabIndex = 10;
            this.chkEstado.Text = "Estado";
            this.chkEstado.UseVisualStyleBackColor = true;
            // 
            // etiqueta1
            // 
            this.etiqueta1.BackColor = System.Drawing.Color.Transparent;
            this.etiqueta1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.etiqueta1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.etiqueta1.Location = new System.Drawing.Point(258, 48);
            this.etiqueta1.Name = "etiqueta1";
            this.etiqueta1.Size = new System.Drawing.Size(278, 25);
            this.etiqueta1.TabIndex = 59;
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancelar.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar.Location = new System.Drawing.Point(299, 273);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(119, 38);
            this.btn_cancelar.TabIndex = 69;
            this.btn_cancelar.Text = "&Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_aceptar.ForeColor = System.Drawing.Color.White;
            this.btn_aceptar.Location = new System.Drawing.Point(125, 273);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(119, 38);
            this.btn_aceptar.TabIndex = 68;
            this.btn_aceptar.Text = "&Aceptar";
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblMaestro1);
            this.panelControl1.Controls.Add(this.lblMaestro2);
            this.panelControl1.Controls.Add(this.lblMaestro3);
            this.panelControl1.Controls.Add(this.etiqueta1);
            this.panelControl1.Controls.Add(this.lblMaestro4);
            this.panelControl1.Controls.Add(this.chkEstado);
            this.panelControl1.Controls.Add(this.lblMaestro6);
            this.panelControl1.Controls.Add(this.cboRol);
            this.panelControl1.Controls.Add(this.txtUsuario);
            this.panelControl1.Controls.Add(this.txtConfirmacion);
            this.panelControl1.Controls.Add(this.txtClave);
            this.panelControl1.Controls.Add(this.txtLogin);
            this.panelControl1.Location = new System.Drawing.Point(12, 32);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(555, 220);
            this.panelControl1.TabIndex = 70;
            // 
            // Usuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 341);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.btn_aceptar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Usuario";
            this.Text = "Registro de Usuarios";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            this.Load += new System.EventHandler(this.Usuario_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.btn_aceptar, 0);
            this.Controls.SetChildIndex(this.btn_cancelar, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VELRIVEX.Controles.LblMaestro lblMaestro1;
        private VELRIVEX.Controles.TxtMaestro txtUsuario;
        private VELRIVEX.Controles.LblMaestro lblMaestro2;
        private VELRIVEX.Controles.LblMaestro lblMaestro3;
        private VELRIVEX.Controles.LblMaestro lblMaestro4;
        private VELRIVEX.Controles.TxtMaestro txtLogin;
        private VELRIVEX.Controles.TxtMaestro txtClave;
        private VELRIVEX.Controles.TxtMaestro txtConfirmacion;
        private VELRIVEX.Controles.LblMaestro lblMaestro6;
        private VELRIVEX.Controles.CboMaestro cboRol;
        private VELRIVEX.Controles.ChkMaestro chkEstado;
        private VELRIVEX.Controles.LblMaestro etiqueta1;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;
        private DevExpress.XtraEditors.SimpleButton btn_aceptar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
