namespace VELRIVEX.Ambrosia.V1._5.SB
{
    partial class Crear_Cliente
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Crear_Cliente));
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_teclado = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_guardar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txttexto = new System.Windows.Forms.TextBox();
            this.pictureCapchaE = new System.Windows.Forms.PictureBox();
            this.cbo_tipo_documento = new VELRIVEX.Controles.CboMaestro();
            this.lblMaestro30 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_tipoCliente = new VELRIVEX.Controles.CboMaestro();
            this.lblMaestro8 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro11 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_distrito = new VELRIVEX.Controles.CboMaestro();
            this.lblMaestro3 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro10 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro29 = new VELRIVEX.Controles.LblMaestro();
            this.chkEstado = new VELRIVEX.Controles.ChkMaestro();
            this.cbo_ciudad = new VELRIVEX.Controles.CboMaestro();
            this.lblMaestro12 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_departamento = new VELRIVEX.Controles.CboMaestro();
            this.lblMaestro13 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro6 = new VELRIVEX.Controles.LblMaestro();
            this.txtDireccion = new VELRIVEX.Controles.TxtMaestro();
            this.txt_codigo = new VELRIVEX.Controles.TxtMaestro();
            this.txtApellidos = new VELRIVEX.Controles.TxtMaestro();
            this.txtRuc = new VELRIVEX.Controles.TxtMaestro();
            this.lblMaestro1 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro7 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro4 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_pais = new VELRIVEX.Controles.CboMaestro();
            this.txtTelefonos = new VELRIVEX.Controles.TxtMaestro();
            this.txtNombre = new VELRIVEX.Controles.TxtMaestro();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCapchaE)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.pnlTitle.Caption = "Clientes";
            this.pnlTitle.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Size = new System.Drawing.Size(842, 37);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.btn_teclado);
            this.panel4.Controls.Add(this.btn_cancelar);
            this.panel4.Controls.Add(this.btn_guardar);
            this.panel4.Location = new System.Drawing.Point(2, 401);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(839, 71);
            this.panel4.TabIndex = 65;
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
            this.btn_teclado.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.btn_teclado.AppearanceHovered.BackColor2 = System.Drawing.Color.Transparent;
            this.btn_teclado.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_teclado.AppearanceHovered.Options.UseBackColor = true;
            this.btn_teclado.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_teclado.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_teclado.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.teclado;
            this.btn_teclado.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_teclado.Location = new System.Drawing.Point(10, 10);
            this.btn_teclado.Name = "btn_teclado";
            this.btn_teclado.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_teclado.Size = new System.Drawing.Size(74, 53);
            this.btn_teclado.TabIndex = 11;
            this.btn_teclado.Text = "Teclado";
            this.btn_teclado.Click += new System.EventHandler(this.btn_teclado_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancelar.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_cancelar.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_cancelar.Appearance.BorderColor = System.Drawing.Color.White;
            this.btn_cancelar.Appearance.FontSizeDelta = 1;
            this.btn_cancelar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_cancelar.Appearance.Options.UseBackColor = true;
            this.btn_cancelar.Appearance.Options.UseBorderColor = true;
            this.btn_cancelar.Appearance.Options.UseFont = true;
            this.btn_cancelar.Appearance.Options.UseForeColor = true;
            this.btn_cancelar.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_cancelar.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_cancelar.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_cancelar.AppearanceHovered.Options.UseBackColor = true;
            this.btn_cancelar.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_cancelar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_cancelar.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.cancelar;
            this.btn_cancelar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_cancelar.Location = new System.Drawing.Point(763, 3);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_cancelar.Size = new System.Drawing.Size(69, 62);
            this.btn_cancelar.TabIndex = 0;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_guardar
            // 
            this.btn_guardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_guardar.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_guardar.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_guardar.Appearance.BorderColor = System.Drawing.Color.White;
            this.btn_guardar.Appearance.FontSizeDelta = 1;
            this.btn_guardar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_guardar.Appearance.Options.UseBackColor = true;
            this.btn_guardar.Appearance.Options.UseBorderColor = true;
            this.btn_guardar.Appearance.Options.UseFont = true;
            this.btn_guardar.Appearance.Options.UseForeColor = true;
            this.btn_guardar.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_guardar.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_guardar.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_guardar.AppearanceHovered.Options.UseBackColor = true;
            this.btn_guardar.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_guardar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_guardar.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.aceptar;
            this.btn_guardar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_guardar.Location = new System.Drawing.Point(692, 3);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_guardar.Size = new System.Drawing.Size(64, 62);
            this.btn_guardar.TabIndex = 0;
            this.btn_guardar.Text = "Aceptar";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txttexto);
            this.panelControl1.Controls.Add(this.pictureCapchaE);
            this.panelControl1.Controls.Add(this.cbo_tipo_documento);
            this.panelControl1.Controls.Add(this.lblMaestro30);
            this.panelControl1.Controls.Add(this.cbo_tipoCliente);
            this.panelControl1.Controls.Add(this.lblMaestro8);
            this.panelControl1.Controls.Add(this.lblMaestro11);
            this.panelControl1.Controls.Add(this.cbo_distrito);
            this.panelControl1.Controls.Add(this.lblMaestro3);
            this.panelControl1.Controls.Add(this.lblMaestro10);
            this.panelControl1.Controls.Add(this.lblMaestro29);
            this.panelControl1.Controls.Add(this.chkEstado);
            this.panelControl1.Controls.Add(this.cbo_ciudad);
            this.panelControl1.Controls.Add(this.lblMaestro12);
            this.panelControl1.Controls.Add(this.cbo_departamento);
            this.panelControl1.Controls.Add(this.lblMaestro13);
            this.panelControl1.Controls.Add(this.lblMaestro6);
            this.panelControl1.Controls.Add(this.txtDireccion);
            this.panelControl1.Controls.Add(this.txt_codigo);
            this.panelControl1.Controls.Add(this.txtApellidos);
            this.panelControl1.Controls.Add(this.txtRuc);
            this.panelControl1.Controls.Add(this.lblMaestro1);
            this.panelControl1.Controls.Add(this.lblMaestro7);
            this.panelControl1.Controls.Add(this.lblMaestro4);
            this.panelControl1.Controls.Add(this.cbo_pais);
            this.panelControl1.Controls.Add(this.txtTelefonos);
            this.panelControl1.Controls.Add(this.txtNombre);
            this.panelControl1.Location = new System.Drawing.Point(12, 44);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(819, 340);
            this.panelControl1.TabIndex = 66;
            // 
            // txttexto
            // 
            this.txttexto.Location = new System.Drawing.Point(270, 364);
            this.txttexto.Name = "txttexto";
            this.txttexto.Size = new System.Drawing.Size(70, 21);
            this.txttexto.TabIndex = 170;
            this.txttexto.Visible = false;
            // 
            // pictureCapchaE
            // 
            this.pictureCapchaE.BackColor = System.Drawing.Color.Transparent;
            this.pictureCapchaE.Location = new System.Drawing.Point(98, 347);
            this.pictureCapchaE.Name = "pictureCapchaE";
            this.pictureCapchaE.Size = new System.Drawing.Size(145, 50);
            this.pictureCapchaE.TabIndex = 139;
            this.pictureCapchaE.TabStop = false;
            this.pictureCapchaE.Visible = false;
            // 
            // cbo_tipo_documento
            // 
            this.cbo_tipo_documento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_tipo_documento.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_tipo_documento.FormattingEnabled = true;
            this.cbo_tipo_documento.Location = new System.Drawing.Point(182, 48);
            this.cbo_tipo_documento.Name = "cbo_tipo_documento";
            this.cbo_tipo_documento.Obligatorio = false;
            this.cbo_tipo_documento.Size = new System.Drawing.Size(203, 24);
            this.cbo_tipo_documento.TabIndex = 137;
            this.cbo_tipo_documento.SelectionChangeCommitted += new System.EventHandler(this.cbo_tipo_documento_SelectionChangeCommitted);
            // 
            // lblMaestro30
            // 
            this.lblMaestro30.AutoSize = true;
            this.lblMaestro30.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro30.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro30.Location = new System.Drawing.Point(54, 51);
            this.lblMaestro30.Name = "lblMaestro30";
            this.lblMaestro30.Size = new System.Drawing.Size(119, 16);
            this.lblMaestro30.TabIndex = 136;
            this.lblMaestro30.Text = "Tipo documento :";
            // 
            // cbo_tipoCliente
            // 
            this.cbo_tipoCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_tipoCliente.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_tipoCliente.FormattingEnabled = true;
            this.cbo_tipoCliente.Location = new System.Drawing.Point(567, 24);
            this.cbo_tipoCliente.Name = "cbo_tipoCliente";
            this.cbo_tipoCliente.Obligatorio = false;
            this.cbo_tipoCliente.Size = new System.Drawing.Size(214, 24);
            this.cbo_tipoCliente.TabIndex = 135;
            // 
            // lblMaestro8
            // 
            this.lblMaestro8.AutoSize = true;
            this.lblMaestro8.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro8.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro8.Location = new System.Drawing.Point(113, 24);
            this.lblMaestro8.Name = "lblMaestro8";
            this.lblMaestro8.Size = new System.Drawing.Size(60, 16);
            this.lblMaestro8.TabIndex = 121;
            this.lblMaestro8.Text = "Código :";
            this.lblMaestro8.Visible = false;
            // 
            // lblMaestro11
            // 
            this.lblMaestro11.AutoSize = true;
            this.lblMaestro11.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro11.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro11.Location = new System.Drawing.Point(62, 226);
            this.lblMaestro11.Name = "lblMaestro11";
            this.lblMaestro11.Size = new System.Drawing.Size(111, 16);
            this.lblMaestro11.TabIndex = 120;
            this.lblMaestro11.Text = "Departamento :";
            // 
            // cbo_distrito
            // 
            this.cbo_distrito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_distrito.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_distrito.FormattingEnabled = true;
            this.cbo_distrito.Location = new System.Drawing.Point(182, 284);
            this.cbo_distrito.Name = "cbo_distrito";
            this.cbo_distrito.Obligatorio = false;
            this.cbo_distrito.Size = new System.Drawing.Size(248, 24);
            this.cbo_distrito.TabIndex = 134;
            // 
            // lblMaestro3
            // 
            this.lblMaestro3.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro3.Location = new System.Drawing.Point(59, 77);
            this.lblMaestro3.Name = "lblMaestro3";
            this.lblMaestro3.Size = new System.Drawing.Size(114, 28);
            this.lblMaestro3.TabIndex = 123;
            this.lblMaestro3.Text = "Nombres :";
            this.lblMaestro3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaestro10
            // 
            this.lblMaestro10.AutoSize = true;
            this.lblMaestro10.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro10.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro10.Location = new System.Drawing.Point(130, 196);
            this.lblMaestro10.Name = "lblMaestro10";
            this.lblMaestro10.Size = new System.Drawing.Size(43, 16);
            this.lblMaestro10.TabIndex = 117;
            this.lblMaestro10.Text = "Pais :";
            // 
            // lblMaestro29
            // 
            this.lblMaestro29.AutoSize = true;
            this.lblMaestro29.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro29.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro29.Location = new System.Drawing.Point(455, 27);
            this.lblMaestro29.Name = "lblMaestro29";
            this.lblMaestro29.Size = new System.Drawing.Size(91, 16);
            this.lblMaestro29.TabIndex = 118;
            this.lblMaestro29.Text = "Tipo Cliente :";
            // 
            // chkEstado
            // 
            this.chkEstado.AutoSize = true;
            this.chkEstado.BackColor = System.Drawing.Color.Transparent;
            this.chkEstado.Checked = true;
            this.chkEstado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEstado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkEstado.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chkEstado.Location = new System.Drawing.Point(466, 170);
            this.chkEstado.Name = "chkEstado";
            this.chkEstado.Size = new System.Drawing.Size(64, 17);
            this.chkEstado.TabIndex = 134;
            this.chkEstado.Text = "Estado";
            this.chkEstado.UseVisualStyleBackColor = true;
            // 
            // cbo_ciudad
            // 
            this.cbo_ciudad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ciudad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ciudad.FormattingEnabled = true;
            this.cbo_ciudad.Location = new System.Drawing.Point(182, 252);
            this.cbo_ciudad.Name = "cbo_ciudad";
            this.cbo_ciudad.Obligatorio = false;
            this.cbo_ciudad.Size = new System.Drawing.Size(247, 24);
            this.cbo_ciudad.TabIndex = 133;
            this.cbo_ciudad.SelectionChangeCommitted += new System.EventHandler(this.cbo_ciudad_SelectionChangeCommitted);
            // 
            // lblMaestro12
            // 
            this.lblMaestro12.AutoSize = true;
            this.lblMaestro12.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro12.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro12.Location = new System.Drawing.Point(113, 255);
            this.lblMaestro12.Name = "lblMaestro12";
            this.lblMaestro12.Size = new System.Drawing.Size(60, 16);
            this.lblMaestro12.TabIndex = 114;
            this.lblMaestro12.Text = "Ciudad :";
            // 
            // cbo_departamento
            // 
            this.cbo_departamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_departamento.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_departamento.FormattingEnabled = true;
            this.cbo_departamento.Location = new System.Drawing.Point(182, 223);
            this.cbo_departamento.Name = "cbo_departamento";
            this.cbo_departamento.Obligatorio = false;
            this.cbo_departamento.Size = new System.Drawing.Size(247, 24);
            this.cbo_departamento.TabIndex = 132;
            this.cbo_departamento.SelectionChangeCommitted += new System.EventHandler(this.cbo_departamento_SelectionChangeCommitted);
            // 
            // lblMaestro13
            // 
            this.lblMaestro13.AutoSize = true;
            this.lblMaestro13.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro13.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro13.Location = new System.Drawing.Point(108, 287);
            this.lblMaestro13.Name = "lblMaestro13";
            this.lblMaestro13.Size = new System.Drawing.Size(65, 16);
            this.lblMaestro13.TabIndex = 111;
            this.lblMaestro13.Text = "Distrito :";
            // 
            // lblMaestro6
            // 
            this.lblMaestro6.AutoSize = true;
            this.lblMaestro6.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro6.Location = new System.Drawing.Point(97, 138);
            this.lblMaestro6.Name = "lblMaestro6";
            this.lblMaestro6.Size = new System.Drawing.Size(76, 16);
            this.lblMaestro6.TabIndex = 112;
            this.lblMaestro6.Text = "Dirección :";
            // 
            // txtDireccion
            // 
            this.txtDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDireccion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccion.Location = new System.Drawing.Point(182, 135);
            this.txtDireccion.Mayusculas = false;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.NroDecimales = 0;
            this.txtDireccion.Obligatorio = false;
            this.txtDireccion.Size = new System.Drawing.Size(599, 23);
            this.txtDireccion.TabIndex = 127;
            this.txtDireccion.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Texto;
            // 
            // txt_codigo
            // 
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(182, 21);
            this.txt_codigo.Mayusculas = false;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.NroDecimales = 0;
            this.txt_codigo.Obligatorio = false;
            this.txt_codigo.Size = new System.Drawing.Size(157, 23);
            this.txt_codigo.TabIndex = 116;
            this.txt_codigo.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Texto;
            this.txt_codigo.Visible = false;
            // 
            // txtApellidos
            // 
            this.txtApellidos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApellidos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApellidos.Location = new System.Drawing.Point(182, 107);
            this.txtApellidos.Mayusculas = false;
            this.txtApellidos.Name = "txtApellidos";
            this.txtApellidos.NroDecimales = 0;
            this.txtApellidos.Obligatorio = false;
            this.txtApellidos.Size = new System.Drawing.Size(599, 23);
            this.txtApellidos.TabIndex = 125;
            this.txtApellidos.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Texto;
            // 
            // txtRuc
            // 
            this.txtRuc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRuc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRuc.Location = new System.Drawing.Point(568, 51);
            this.txtRuc.Mayusculas = false;
            this.txtRuc.Name = "txtRuc";
            this.txtRuc.NroDecimales = 0;
            this.txtRuc.Obligatorio = true;
            this.txtRuc.Size = new System.Drawing.Size(213, 23);
            this.txtRuc.TabIndex = 123;
            this.txtRuc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRuc.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Numero;
            this.txtRuc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRuc_KeyDown);
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.AutoSize = true;
            this.lblMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro1.Location = new System.Drawing.Point(424, 54);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new System.Drawing.Size(120, 16);
            this.lblMaestro1.TabIndex = 115;
            this.lblMaestro1.Text = "Nro. Documento :";
            // 
            // lblMaestro7
            // 
            this.lblMaestro7.AutoSize = true;
            this.lblMaestro7.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro7.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro7.Location = new System.Drawing.Point(94, 167);
            this.lblMaestro7.Name = "lblMaestro7";
            this.lblMaestro7.Size = new System.Drawing.Size(79, 16);
            this.lblMaestro7.TabIndex = 119;
            this.lblMaestro7.Text = "Teléfonos :";
            // 
            // lblMaestro4
            // 
            this.lblMaestro4.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro4.Location = new System.Drawing.Point(53, 105);
            this.lblMaestro4.Name = "lblMaestro4";
            this.lblMaestro4.Size = new System.Drawing.Size(120, 29);
            this.lblMaestro4.TabIndex = 122;
            this.lblMaestro4.Text = "Apellidos :";
            this.lblMaestro4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_pais
            // 
            this.cbo_pais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_pais.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_pais.FormattingEnabled = true;
            this.cbo_pais.Location = new System.Drawing.Point(182, 193);
            this.cbo_pais.Name = "cbo_pais";
            this.cbo_pais.Obligatorio = false;
            this.cbo_pais.Size = new System.Drawing.Size(192, 24);
            this.cbo_pais.TabIndex = 131;
            // 
            // txtTelefonos
            // 
            this.txtTelefonos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefonos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefonos.Location = new System.Drawing.Point(182, 164);
            this.txtTelefonos.Mayusculas = false;
            this.txtTelefonos.Name = "txtTelefonos";
            this.txtTelefonos.NroDecimales = 0;
            this.txtTelefonos.Obligatorio = false;
            this.txtTelefonos.Size = new System.Drawing.Size(247, 23);
            this.txtTelefonos.TabIndex = 129;
            this.txtTelefonos.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Texto;
            // 
            // txtNombre
            // 
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.Location = new System.Drawing.Point(182, 79);
            this.txtNombre.Mayusculas = false;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.NroDecimales = 0;
            this.txtNombre.Obligatorio = false;
            this.txtNombre.Size = new System.Drawing.Size(599, 23);
            this.txtNombre.TabIndex = 124;
            this.txtNombre.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Texto;
            // 
            // Crear_Cliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 478);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Crear_Cliente";
            this.Text = "Clientes";
            this.Load += new System.EventHandler(this.Crear_Cliente_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCapchaE)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btn_guardar;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;
        private DevExpress.XtraEditors.SimpleButton btn_teclado;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.PictureBox pictureCapchaE;
        private VELRIVEX.Controles.LblMaestro lblMaestro30;
        private VELRIVEX.Controles.CboMaestro cbo_tipoCliente;
        private VELRIVEX.Controles.LblMaestro lblMaestro8;
        private VELRIVEX.Controles.LblMaestro lblMaestro11;
        private VELRIVEX.Controles.CboMaestro cbo_distrito;
        private VELRIVEX.Controles.LblMaestro lblMaestro3;
        private VELRIVEX.Controles.LblMaestro lblMaestro10;
        private VELRIVEX.Controles.LblMaestro lblMaestro29;
        private VELRIVEX.Controles.ChkMaestro chkEstado;
        private VELRIVEX.Controles.CboMaestro cbo_ciudad;
        private VELRIVEX.Controles.LblMaestro lblMaestro12;
        private VELRIVEX.Controles.CboMaestro cbo_departamento;
        private VELRIVEX.Controles.LblMaestro lblMaestro13;
        private VELRIVEX.Controles.LblMaestro lblMaestro6;
        private VELRIVEX.Controles.TxtMaestro txt_codigo;
        private VELRIVEX.Controles.TxtMaestro txtApellidos;
        private VELRIVEX.Controles.LblMaestro lblMaestro1;
        private VELRIVEX.Controles.LblMaestro lblMaestro7;
        private VELRIVEX.Controles.LblMaestro lblMaestro4;
        private VELRIVEX.Controles.CboMaestro cbo_pais;
        private VELRIVEX.Controles.TxtMaestro txtTelefonos;
        private System.Windows.Forms.TextBox txttexto;
        public VELRIVEX.Controles.TxtMaestro txtRuc;
        public VELRIVEX.Controles.TxtMaestro txtNombre;
        public VELRIVEX.Controles.CboMaestro cbo_tipo_documento;
        public VELRIVEX.Controles.TxtMaestro txtDireccion;
    }
}
