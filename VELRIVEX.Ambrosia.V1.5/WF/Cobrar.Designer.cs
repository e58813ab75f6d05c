namespace VELRIVEX.Ambrosia.V1._5.WF
{
    partial class Cobrar
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.chk_envio = new VELRIVEX.Controles.ChkMaestro();
            this.txt_descripcion = new DevExpress.XtraEditors.TextEdit();
            this.lbl_total = new VELRIVEX.Controles.LblMaestro();
            this.lbl_t_simbolo = new VELRIVEX.Controles.LblMaestro();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_nro_documento = new DevExpress.XtraEditors.TextEdit();
            this.lblMaestro28 = new VELRIVEX.Controles.LblMaestro();
            this.txt_vendedor = new DevComponents.DotNetBar.PanelEx();
            this.lblMaestro13 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro16 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro10 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro4 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro15 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_total_icbper = new VELRIVEX.Controles.LblMaestro();
            this.lbl_total_ = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro9 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_subtotal_ = new VELRIVEX.Controles.LblMaestro();
            this.lbl_igv_ = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro5 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_descuento_ = new VELRIVEX.Controles.LblMaestro();
            this.lbl_saldo = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro7 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_pagado = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro12 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_turno = new DevComponents.DotNetBar.PanelEx();
            this.lblMaestro6 = new VELRIVEX.Controles.LblMaestro();
            this.btn_email = new DevExpress.XtraEditors.SimpleButton();
            this.btn_comentario = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_s_moneda = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro11 = new VELRIVEX.Controles.LblMaestro();
            this.dgv_articulos = new System.Windows.Forms.DataGridView();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_artculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dcto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_und = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMaestro2 = new VELRIVEX.Controles.LblMaestro();
            this.btn_descuento = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_p_moneda = new VELRIVEX.Controles.LblMaestro();
            this.panel_menu = new System.Windows.Forms.Panel();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_bak = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.panelEx13 = new DevComponents.DotNetBar.PanelEx();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_result = new DevExpress.XtraEditors.TextEdit();
            this.lblMaestro3 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro1 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_tipodoc = new VELRIVEX.Controles.CboMaestro();
            this.btn_cliente = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_fecha = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lbl_serie = new DevComponents.DotNetBar.PanelEx();
            this.lbl_correlativo = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.btn_return = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_nro_pedido = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cobrar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_consul_doc = new DevExpress.XtraEditors.SimpleButton();
            this.btn_dividir = new DevExpress.XtraEditors.SimpleButton();
            this.tmr_saldo = new System.Windows.Forms.Timer();
            this.lbl_igv = new VELRIVEX.Controles.LblMaestro();
            this.lbl_subtotal = new VELRIVEX.Controles.LblMaestro();
            this.lbl_direccion = new VELRIVEX.Controles.TxtMaestro();
            this.txt_distrito = new VELRIVEX.Controles.TxtMaestro();
            this.txt_departamento = new VELRIVEX.Controles.TxtMaestro();
            this.txt_provincia = new VELRIVEX.Controles.TxtMaestro();
            this.txt_ubigeo = new VELRIVEX.Controles.TxtMaestro();
            this.txt_tipoDoc = new VELRIVEX.Controles.TxtMaestro();
            this.btn_teclado = new DevExpress.XtraEditors.SimpleButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.splashScreenManager2 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::VELRIVEX.Ambrosia.V1._5.Wait_Form), true, true);
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nro_documento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_articulos)).BeginInit();
            this.panel_menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_result.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Bold);
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Size = new System.Drawing.Size(953, 37);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.panelEx7);
            this.panel4.Controls.Add(this.chk_envio);
            this.panel4.Controls.Add(this.txt_descripcion);
            this.panel4.Controls.Add(this.lbl_total);
            this.panel4.Controls.Add(this.lbl_t_simbolo);
            this.panel4.Controls.Add(this.textEdit1);
            this.panel4.Controls.Add(this.txt_nro_documento);
            this.panel4.Controls.Add(this.lblMaestro28);
            this.panel4.Controls.Add(this.txt_vendedor);
            this.panel4.Controls.Add(this.lblMaestro13);
            this.panel4.Controls.Add(this.lblMaestro16);
            this.panel4.Controls.Add(this.lblMaestro10);
            this.panel4.Controls.Add(this.lblMaestro4);
            this.panel4.Controls.Add(this.lblMaestro15);
            this.panel4.Controls.Add(this.lbl_total_icbper);
            this.panel4.Controls.Add(this.lbl_total_);
            this.panel4.Controls.Add(this.lblMaestro9);
            this.panel4.Controls.Add(this.lbl_subtotal_);
            this.panel4.Controls.Add(this.lbl_igv_);
            this.panel4.Controls.Add(this.lblMaestro5);
            this.panel4.Controls.Add(this.lbl_descuento_);
            this.panel4.Controls.Add(this.lbl_saldo);
            this.panel4.Controls.Add(this.lblMaestro7);
            this.panel4.Controls.Add(this.lbl_pagado);
            this.panel4.Controls.Add(this.lblMaestro12);
            this.panel4.Controls.Add(this.lbl_turno);
            this.panel4.Controls.Add(this.lblMaestro6);
            this.panel4.Controls.Add(this.btn_email);
            this.panel4.Controls.Add(this.btn_comentario);
            this.panel4.Controls.Add(this.lbl_s_moneda);
            this.panel4.Controls.Add(this.lblMaestro11);
            this.panel4.Controls.Add(this.dgv_articulos);
            this.panel4.Controls.Add(this.lblMaestro2);
            this.panel4.Controls.Add(this.btn_descuento);
            this.panel4.Controls.Add(this.lbl_p_moneda);
            this.panel4.Controls.Add(this.panel_menu);
            this.panel4.Controls.Add(this.btn_bak);
            this.panel4.Controls.Add(this.simpleButton9);
            this.panel4.Controls.Add(this.simpleButton6);
            this.panel4.Controls.Add(this.simpleButton4);
            this.panel4.Controls.Add(this.simpleButton11);
            this.panel4.Controls.Add(this.simpleButton8);
            this.panel4.Controls.Add(this.panelEx13);
            this.panel4.Controls.Add(this.simpleButton5);
            this.panel4.Controls.Add(this.simpleButton7);
            this.panel4.Controls.Add(this.simpleButton10);
            this.panel4.Controls.Add(this.simpleButton12);
            this.panel4.Controls.Add(this.simpleButton13);
            this.panel4.Controls.Add(this.simpleButton14);
            this.panel4.Controls.Add(this.txt_result);
            this.panel4.Controls.Add(this.lblMaestro3);
            this.panel4.Controls.Add(this.lblMaestro1);
            this.panel4.Controls.Add(this.cbo_tipodoc);
            this.panel4.Controls.Add(this.btn_cliente);
            this.panel4.Controls.Add(this.lbl_fecha);
            this.panel4.Controls.Add(this.panelEx4);
            this.panel4.Controls.Add(this.panelEx6);
            this.panel4.Controls.Add(this.panelEx10);
            this.panel4.Controls.Add(this.panelEx12);
            this.panel4.Controls.Add(this.panelEx2);
            this.panel4.Controls.Add(this.lbl_serie);
            this.panel4.Controls.Add(this.lbl_correlativo);
            this.panel4.Controls.Add(this.panelEx5);
            this.panel4.Location = new System.Drawing.Point(11, 43);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(937, 606);
            this.panel4.TabIndex = 4;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx7.Location = new System.Drawing.Point(354, 67);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(79, 26);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx7.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx7.TabIndex = 26;
            this.panelEx7.Text = "Días crédito";
            this.panelEx7.Visible = false;
            // 
            // chk_envio
            // 
            this.chk_envio.AutoSize = true;
            this.chk_envio.BackColor = System.Drawing.Color.Transparent;
            this.chk_envio.Checked = true;
            this.chk_envio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_envio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chk_envio.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chk_envio.Location = new System.Drawing.Point(728, 45);
            this.chk_envio.Name = "chk_envio";
            this.chk_envio.Size = new System.Drawing.Size(121, 17);
            this.chk_envio.TabIndex = 87;
            this.chk_envio.Text = "Enviar documeto";
            this.chk_envio.UseVisualStyleBackColor = true;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.Location = new System.Drawing.Point(95, 38);
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.txt_descripcion.Properties.Appearance.Options.UseFont = true;
            this.txt_descripcion.Size = new System.Drawing.Size(251, 24);
            this.txt_descripcion.TabIndex = 86;
            // 
            // lbl_total
            // 
            this.lbl_total.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_total.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.lbl_total.Font = new System.Drawing.Font("Trebuchet MS", 20.25F, System.Drawing.FontStyle.Bold);
            this.lbl_total.ForeColor = System.Drawing.Color.White;
            this.lbl_total.Location = new System.Drawing.Point(655, 84);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(260, 45);
            this.lbl_total.TabIndex = 50;
            this.lbl_total.Text = "121,000.00";
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_t_simbolo
            // 
            this.lbl_t_simbolo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_t_simbolo.AutoSize = true;
            this.lbl_t_simbolo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_t_simbolo.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_t_simbolo.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_t_simbolo.Location = new System.Drawing.Point(605, 97);
            this.lbl_t_simbolo.Name = "lbl_t_simbolo";
            this.lbl_t_simbolo.Size = new System.Drawing.Size(43, 29);
            this.lbl_t_simbolo.TabIndex = 49;
            this.lbl_t_simbolo.Text = "S/.";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(439, 69);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.textEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(50, 24);
            this.textEdit1.TabIndex = 85;
            this.textEdit1.Visible = false;
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Buscar_Cliente);
            this.textEdit1.MouseEnter += new System.EventHandler(this.txt_nro_documento_MouseEnter);
            // 
            // txt_nro_documento
            // 
            this.txt_nro_documento.Location = new System.Drawing.Point(180, 10);
            this.txt_nro_documento.Name = "txt_nro_documento";
            this.txt_nro_documento.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.txt_nro_documento.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.txt_nro_documento.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_nro_documento.Properties.Appearance.Options.UseFont = true;
            this.txt_nro_documento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt_nro_documento.Size = new System.Drawing.Size(166, 24);
            this.txt_nro_documento.TabIndex = 85;
            this.txt_nro_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Buscar_Cliente);
            this.txt_nro_documento.MouseEnter += new System.EventHandler(this.txt_nro_documento_MouseEnter);
            // 
            // lblMaestro28
            // 
            this.lblMaestro28.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro28.AutoSize = true;
            this.lblMaestro28.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro28.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Bold);
            this.lblMaestro28.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro28.Location = new System.Drawing.Point(397, 97);
            this.lblMaestro28.Name = "lblMaestro28";
            this.lblMaestro28.Size = new System.Drawing.Size(200, 29);
            this.lblMaestro28.TabIndex = 48;
            this.lblMaestro28.Text = "TOTAL A PAGAR :";
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.CanvasColor = System.Drawing.SystemColors.Control;
            this.txt_vendedor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_vendedor.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.txt_vendedor.Location = new System.Drawing.Point(95, 65);
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.Size = new System.Drawing.Size(251, 30);
            this.txt_vendedor.Style.BackColor1.Color = System.Drawing.Color.White;
            this.txt_vendedor.Style.BackColor2.Color = System.Drawing.Color.White;
            this.txt_vendedor.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.txt_vendedor.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.txt_vendedor.Style.CornerDiameter = 3;
            this.txt_vendedor.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_vendedor.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(115)))), ((int)(((byte)(93)))));
            this.txt_vendedor.Style.GradientAngle = 90;
            this.txt_vendedor.Style.MarginBottom = 2;
            this.txt_vendedor.Style.MarginLeft = 5;
            this.txt_vendedor.TabIndex = 29;
            // 
            // lblMaestro13
            // 
            this.lblMaestro13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro13.AutoSize = true;
            this.lblMaestro13.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro13.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro13.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro13.Location = new System.Drawing.Point(73, 482);
            this.lblMaestro13.Name = "lblMaestro13";
            this.lblMaestro13.Size = new System.Drawing.Size(73, 22);
            this.lblMaestro13.TabIndex = 13;
            this.lblMaestro13.Text = "ICBPER :";
            // 
            // lblMaestro16
            // 
            this.lblMaestro16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro16.AutoSize = true;
            this.lblMaestro16.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro16.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro16.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro16.Location = new System.Drawing.Point(78, 517);
            this.lblMaestro16.Name = "lblMaestro16";
            this.lblMaestro16.Size = new System.Drawing.Size(68, 22);
            this.lblMaestro16.TabIndex = 13;
            this.lblMaestro16.Text = "TOTAL :";
            // 
            // lblMaestro10
            // 
            this.lblMaestro10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro10.AutoSize = true;
            this.lblMaestro10.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro10.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro10.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro10.Location = new System.Drawing.Point(49, 412);
            this.lblMaestro10.Name = "lblMaestro10";
            this.lblMaestro10.Size = new System.Drawing.Size(97, 22);
            this.lblMaestro10.TabIndex = 13;
            this.lblMaestro10.Text = "SUBTOTAL :";
            // 
            // lblMaestro4
            // 
            this.lblMaestro4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro4.AutoSize = true;
            this.lblMaestro4.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro4.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro4.Location = new System.Drawing.Point(419, 556);
            this.lblMaestro4.Name = "lblMaestro4";
            this.lblMaestro4.Size = new System.Drawing.Size(70, 22);
            this.lblMaestro4.TabIndex = 13;
            this.lblMaestro4.Text = "SALDO :";
            // 
            // lblMaestro15
            // 
            this.lblMaestro15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro15.AutoSize = true;
            this.lblMaestro15.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro15.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro15.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro15.Location = new System.Drawing.Point(100, 447);
            this.lblMaestro15.Name = "lblMaestro15";
            this.lblMaestro15.Size = new System.Drawing.Size(46, 22);
            this.lblMaestro15.TabIndex = 14;
            this.lblMaestro15.Text = "IGV :";
            // 
            // lbl_total_icbper
            // 
            this.lbl_total_icbper.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_total_icbper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_total_icbper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_total_icbper.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_total_icbper.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_total_icbper.Location = new System.Drawing.Point(187, 477);
            this.lbl_total_icbper.Name = "lbl_total_icbper";
            this.lbl_total_icbper.Size = new System.Drawing.Size(170, 30);
            this.lbl_total_icbper.TabIndex = 17;
            this.lbl_total_icbper.Text = "0.00";
            this.lbl_total_icbper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_total_
            // 
            this.lbl_total_.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_total_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_total_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_total_.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_total_.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_total_.Location = new System.Drawing.Point(187, 512);
            this.lbl_total_.Name = "lbl_total_";
            this.lbl_total_.Size = new System.Drawing.Size(170, 30);
            this.lbl_total_.TabIndex = 17;
            this.lbl_total_.Text = "0.00";
            this.lbl_total_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaestro9
            // 
            this.lblMaestro9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro9.AutoSize = true;
            this.lblMaestro9.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro9.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro9.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro9.Location = new System.Drawing.Point(37, 379);
            this.lblMaestro9.Name = "lblMaestro9";
            this.lblMaestro9.Size = new System.Drawing.Size(109, 22);
            this.lblMaestro9.TabIndex = 14;
            this.lblMaestro9.Text = "DESCUENTO :";
            // 
            // lbl_subtotal_
            // 
            this.lbl_subtotal_.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_subtotal_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_subtotal_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_subtotal_.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_subtotal_.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_subtotal_.Location = new System.Drawing.Point(187, 407);
            this.lbl_subtotal_.Name = "lbl_subtotal_";
            this.lbl_subtotal_.Size = new System.Drawing.Size(170, 30);
            this.lbl_subtotal_.TabIndex = 17;
            this.lbl_subtotal_.Text = "0.00";
            this.lbl_subtotal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_igv_
            // 
            this.lbl_igv_.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_igv_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_igv_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_igv_.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_igv_.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_igv_.Location = new System.Drawing.Point(187, 442);
            this.lbl_igv_.Name = "lbl_igv_";
            this.lbl_igv_.Size = new System.Drawing.Size(170, 30);
            this.lbl_igv_.TabIndex = 18;
            this.lbl_igv_.Text = "0.00";
            this.lbl_igv_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaestro5
            // 
            this.lblMaestro5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro5.AutoSize = true;
            this.lblMaestro5.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro5.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro5.Location = new System.Drawing.Point(427, 522);
            this.lblMaestro5.Name = "lblMaestro5";
            this.lblMaestro5.Size = new System.Drawing.Size(62, 22);
            this.lblMaestro5.TabIndex = 14;
            this.lblMaestro5.Text = "PAGO :";
            // 
            // lbl_descuento_
            // 
            this.lbl_descuento_.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_descuento_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_descuento_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_descuento_.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_descuento_.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_descuento_.Location = new System.Drawing.Point(187, 374);
            this.lbl_descuento_.Name = "lbl_descuento_";
            this.lbl_descuento_.Size = new System.Drawing.Size(170, 30);
            this.lbl_descuento_.TabIndex = 18;
            this.lbl_descuento_.Text = "0.00";
            this.lbl_descuento_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_saldo
            // 
            this.lbl_saldo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_saldo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_saldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_saldo.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_saldo.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_saldo.Location = new System.Drawing.Point(530, 553);
            this.lbl_saldo.Name = "lbl_saldo";
            this.lbl_saldo.Size = new System.Drawing.Size(170, 30);
            this.lbl_saldo.TabIndex = 17;
            this.lbl_saldo.Text = "0.00";
            this.lbl_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaestro7
            // 
            this.lblMaestro7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro7.AutoSize = true;
            this.lblMaestro7.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro7.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro7.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro7.Location = new System.Drawing.Point(146, 482);
            this.lblMaestro7.Name = "lblMaestro7";
            this.lblMaestro7.Size = new System.Drawing.Size(30, 22);
            this.lblMaestro7.TabIndex = 15;
            this.lblMaestro7.Text = "S/.";
            // 
            // lbl_pagado
            // 
            this.lbl_pagado.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_pagado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_pagado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_pagado.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_pagado.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_pagado.Location = new System.Drawing.Point(530, 519);
            this.lbl_pagado.Name = "lbl_pagado";
            this.lbl_pagado.Size = new System.Drawing.Size(170, 30);
            this.lbl_pagado.TabIndex = 18;
            this.lbl_pagado.Text = "0.00";
            this.lbl_pagado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaestro12
            // 
            this.lblMaestro12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro12.AutoSize = true;
            this.lblMaestro12.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro12.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro12.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro12.Location = new System.Drawing.Point(146, 517);
            this.lblMaestro12.Name = "lblMaestro12";
            this.lblMaestro12.Size = new System.Drawing.Size(30, 22);
            this.lblMaestro12.TabIndex = 15;
            this.lblMaestro12.Text = "S/.";
            // 
            // lbl_turno
            // 
            this.lbl_turno.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbl_turno.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbl_turno.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbl_turno.Location = new System.Drawing.Point(655, 36);
            this.lbl_turno.Name = "lbl_turno";
            this.lbl_turno.Size = new System.Drawing.Size(70, 30);
            this.lbl_turno.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbl_turno.Style.BackColor2.Color = System.Drawing.Color.White;
            this.lbl_turno.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbl_turno.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.lbl_turno.Style.CornerDiameter = 3;
            this.lbl_turno.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lbl_turno.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(115)))), ((int)(((byte)(93)))));
            this.lbl_turno.Style.GradientAngle = 90;
            this.lbl_turno.Style.MarginBottom = 2;
            this.lbl_turno.Style.MarginLeft = 5;
            this.lbl_turno.TabIndex = 31;
            this.lbl_turno.Visible = false;
            // 
            // lblMaestro6
            // 
            this.lblMaestro6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro6.AutoSize = true;
            this.lblMaestro6.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro6.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro6.Location = new System.Drawing.Point(146, 412);
            this.lblMaestro6.Name = "lblMaestro6";
            this.lblMaestro6.Size = new System.Drawing.Size(30, 22);
            this.lblMaestro6.TabIndex = 15;
            this.lblMaestro6.Text = "S/.";
            // 
            // btn_email
            // 
            this.btn_email.AllowFocus = false;
            this.btn_email.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_email.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_email.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_email.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_email.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(59)))), ((int)(((byte)(28)))));
            this.btn_email.Appearance.Options.UseBackColor = true;
            this.btn_email.Appearance.Options.UseBorderColor = true;
            this.btn_email.Appearance.Options.UseFont = true;
            this.btn_email.Appearance.Options.UseForeColor = true;
            this.btn_email.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_email.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_email.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            this.btn_email.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_email.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.btn_email.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_email.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_email.AppearanceDisabled.Options.UseFont = true;
            this.btn_email.AppearanceDisabled.Options.UseForeColor = true;
            this.btn_email.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_email.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_email.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            this.btn_email.AppearanceHovered.Options.UseBackColor = true;
            this.btn_email.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_email.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_email.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.email_setting;
            this.btn_email.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_email.Location = new System.Drawing.Point(81, 112);
            this.btn_email.Name = "btn_email";
            this.btn_email.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_email.Size = new System.Drawing.Size(54, 47);
            this.btn_email.TabIndex = 83;
            this.btn_email.Click += new System.EventHandler(this.btn_email_Click);
            // 
            // btn_comentario
            // 
            this.btn_comentario.AllowFocus = false;
            this.btn_comentario.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_comentario.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_comentario.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_comentario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_comentario.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(59)))), ((int)(((byte)(28)))));
            this.btn_comentario.Appearance.Options.UseBackColor = true;
            this.btn_comentario.Appearance.Options.UseBorderColor = true;
            this.btn_comentario.Appearance.Options.UseFont = true;
            this.btn_comentario.Appearance.Options.UseForeColor = true;
            this.btn_comentario.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_comentario.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_comentario.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            this.btn_comentario.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_comentario.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.btn_comentario.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_comentario.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_comentario.AppearanceDisabled.Options.UseFont = true;
            this.btn_comentario.AppearanceDisabled.Options.UseForeColor = true;
            this.btn_comentario.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_comentario.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_comentario.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            this.btn_comentario.AppearanceHovered.Options.UseBackColor = true;
            this.btn_comentario.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_comentario.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_comentario.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.comentario;
            this.btn_comentario.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_comentario.Location = new System.Drawing.Point(13, 112);
            this.btn_comentario.Name = "btn_comentario";
            this.btn_comentario.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_comentario.Size = new System.Drawing.Size(54, 47);
            this.btn_comentario.TabIndex = 83;
            this.btn_comentario.Click += new System.EventHandler(this.btn_comentario_Click);
            // 
            // lbl_s_moneda
            // 
            this.lbl_s_moneda.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_s_moneda.AutoSize = true;
            this.lbl_s_moneda.BackColor = System.Drawing.Color.Transparent;
            this.lbl_s_moneda.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_s_moneda.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_s_moneda.Location = new System.Drawing.Point(495, 556);
            this.lbl_s_moneda.Name = "lbl_s_moneda";
            this.lbl_s_moneda.Size = new System.Drawing.Size(30, 22);
            this.lbl_s_moneda.TabIndex = 15;
            this.lbl_s_moneda.Text = "S/.";
            // 
            // lblMaestro11
            // 
            this.lblMaestro11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro11.AutoSize = true;
            this.lblMaestro11.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro11.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro11.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro11.Location = new System.Drawing.Point(146, 447);
            this.lblMaestro11.Name = "lblMaestro11";
            this.lblMaestro11.Size = new System.Drawing.Size(30, 22);
            this.lblMaestro11.TabIndex = 16;
            this.lblMaestro11.Text = "S/.";
            // 
            // dgv_articulos
            // 
            this.dgv_articulos.AllowUserToAddRows = false;
            this.dgv_articulos.AllowUserToDeleteRows = false;
            this.dgv_articulos.AllowUserToResizeColumns = false;
            this.dgv_articulos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv_articulos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(242)))), ((int)(((byte)(231)))));
            this.dgv_articulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_articulos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv_articulos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgv_articulos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(167)))), ((int)(((byte)(101)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_articulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_articulos.ColumnHeadersHeight = 35;
            this.dgv_articulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_articulos.ColumnHeadersVisible = false;
            this.dgv_articulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_id,
            this.col_artculo,
            this.Dcto,
            this.col_und,
            this.col_precio});
            this.dgv_articulos.EnableHeadersVisualStyles = false;
            this.dgv_articulos.Location = new System.Drawing.Point(17, 198);
            this.dgv_articulos.MultiSelect = false;
            this.dgv_articulos.Name = "dgv_articulos";
            this.dgv_articulos.ReadOnly = true;
            this.dgv_articulos.RowHeadersVisible = false;
            this.dgv_articulos.RowHeadersWidth = 85;
            this.dgv_articulos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(144)))), ((int)(((byte)(122)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(144)))), ((int)(((byte)(122)))));
            this.dgv_articulos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_articulos.RowTemplate.Height = 35;
            this.dgv_articulos.RowTemplate.ReadOnly = true;
            this.dgv_articulos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_articulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_articulos.Size = new System.Drawing.Size(413, 146);
            this.dgv_articulos.TabIndex = 82;
            this.dgv_articulos.DataSourceChanged += new System.EventHandler(this.dgv_articulos_DataSourceChanged);
            // 
            // col_id
            // 
            this.col_id.DataPropertyName = "Id_Condicion";
            this.col_id.HeaderText = "Id_Condicion";
            this.col_id.Name = "col_id";
            this.col_id.ReadOnly = true;
            this.col_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_id.Visible = false;
            this.col_id.Width = 31;
            // 
            // col_artculo
            // 
            this.col_artculo.DataPropertyName = "Id_Tarjetas";
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(1, 5, 1, 5);
            this.col_artculo.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_artculo.HeaderText = "Id_Tarjetas";
            this.col_artculo.Name = "col_artculo";
            this.col_artculo.ReadOnly = true;
            this.col_artculo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_artculo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_artculo.Visible = false;
            this.col_artculo.Width = 187;
            // 
            // Dcto
            // 
            this.Dcto.DataPropertyName = "Name_Pago";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dcto.DefaultCellStyle = dataGridViewCellStyle4;
            this.Dcto.HeaderText = "Name_Pago";
            this.Dcto.Name = "Dcto";
            this.Dcto.ReadOnly = true;
            this.Dcto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dcto.Width = 150;
            // 
            // col_und
            // 
            this.col_und.DataPropertyName = "Name_Moneda";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "-";
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(1, 5, 1, 5);
            this.col_und.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_und.HeaderText = "Name_Moneda";
            this.col_und.Name = "col_und";
            this.col_und.ReadOnly = true;
            this.col_und.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_und.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_und.Width = 120;
            // 
            // col_precio
            // 
            this.col_precio.DataPropertyName = "FP_Monto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "-";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(1, 5, 1, 5);
            this.col_precio.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_precio.HeaderText = "FP_Monto";
            this.col_precio.Name = "col_precio";
            this.col_precio.ReadOnly = true;
            this.col_precio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_precio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_precio.Width = 80;
            // 
            // lblMaestro2
            // 
            this.lblMaestro2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro2.AutoSize = true;
            this.lblMaestro2.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lblMaestro2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro2.Location = new System.Drawing.Point(146, 379);
            this.lblMaestro2.Name = "lblMaestro2";
            this.lblMaestro2.Size = new System.Drawing.Size(30, 22);
            this.lblMaestro2.TabIndex = 16;
            this.lblMaestro2.Text = "S/.";
            // 
            // btn_descuento
            // 
            this.btn_descuento.AllowFocus = false;
            this.btn_descuento.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_descuento.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_descuento.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_descuento.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_descuento.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_descuento.Appearance.Options.UseBackColor = true;
            this.btn_descuento.Appearance.Options.UseBorderColor = true;
            this.btn_descuento.Appearance.Options.UseFont = true;
            this.btn_descuento.Appearance.Options.UseForeColor = true;
            this.btn_descuento.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_descuento.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_descuento.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_descuento.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.btn_descuento.AppearanceHovered.Options.UseBackColor = true;
            this.btn_descuento.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_descuento.AppearanceHovered.Options.UseForeColor = true;
            this.btn_descuento.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_descuento.Location = new System.Drawing.Point(16, 554);
            this.btn_descuento.Name = "btn_descuento";
            this.btn_descuento.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_descuento.Size = new System.Drawing.Size(120, 35);
            this.btn_descuento.TabIndex = 32;
            this.btn_descuento.Tag = "1";
            this.btn_descuento.Text = "Descuento";
            this.btn_descuento.Click += new System.EventHandler(this.btn_descuento_Click);
            // 
            // lbl_p_moneda
            // 
            this.lbl_p_moneda.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_p_moneda.AutoSize = true;
            this.lbl_p_moneda.BackColor = System.Drawing.Color.Transparent;
            this.lbl_p_moneda.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_p_moneda.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_p_moneda.Location = new System.Drawing.Point(495, 522);
            this.lbl_p_moneda.Name = "lbl_p_moneda";
            this.lbl_p_moneda.Size = new System.Drawing.Size(30, 22);
            this.lbl_p_moneda.TabIndex = 16;
            this.lbl_p_moneda.Text = "S/.";
            // 
            // panel_menu
            // 
            this.panel_menu.BackColor = System.Drawing.Color.Transparent;
            this.panel_menu.Controls.Add(this.simpleButton20);
            this.panel_menu.Location = new System.Drawing.Point(717, 141);
            this.panel_menu.Name = "panel_menu";
            this.panel_menu.Size = new System.Drawing.Size(201, 444);
            this.panel_menu.TabIndex = 81;
            // 
            // simpleButton20
            // 
            this.simpleButton20.AllowFocus = false;
            this.simpleButton20.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(253)))), ((int)(((byte)(210)))));
            this.simpleButton20.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            this.simpleButton20.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            this.simpleButton20.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.simpleButton20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(139)))), ((int)(((byte)(109)))));
            this.simpleButton20.Appearance.Options.UseBackColor = true;
            this.simpleButton20.Appearance.Options.UseBorderColor = true;
            this.simpleButton20.Appearance.Options.UseFont = true;
            this.simpleButton20.Appearance.Options.UseForeColor = true;
            this.simpleButton20.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.simpleButton20.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.simpleButton20.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.simpleButton20.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton20.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton20.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton20.Location = new System.Drawing.Point(4, 14);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(190, 51);
            this.simpleButton20.TabIndex = 83;
            this.simpleButton20.Text = "simpleButton19";
            // 
            // btn_bak
            // 
            this.btn_bak.AllowFocus = false;
            this.btn_bak.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_bak.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_bak.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.btn_bak.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.btn_bak.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_bak.Appearance.Options.UseBackColor = true;
            this.btn_bak.Appearance.Options.UseBorderColor = true;
            this.btn_bak.Appearance.Options.UseFont = true;
            this.btn_bak.Appearance.Options.UseForeColor = true;
            this.btn_bak.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_bak.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_bak.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.btn_bak.AppearanceHovered.Options.UseBackColor = true;
            this.btn_bak.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_bak.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_bak.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.backspace_arrow;
            this.btn_bak.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_bak.Location = new System.Drawing.Point(620, 414);
            this.btn_bak.Name = "btn_bak";
            this.btn_bak.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_bak.Size = new System.Drawing.Size(80, 74);
            this.btn_bak.TabIndex = 67;
            this.btn_bak.Tag = "1";
            this.btn_bak.Click += new System.EventHandler(this.btn_bak_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.AllowFocus = false;
            this.simpleButton9.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton9.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton9.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton9.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton9.Appearance.Options.UseBackColor = true;
            this.simpleButton9.Appearance.Options.UseBorderColor = true;
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.Appearance.Options.UseForeColor = true;
            this.simpleButton9.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton9.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton9.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton9.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton9.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton9.Location = new System.Drawing.Point(620, 339);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton9.Size = new System.Drawing.Size(80, 74);
            this.simpleButton9.TabIndex = 68;
            this.simpleButton9.Tag = "1";
            this.simpleButton9.Text = "3";
            this.simpleButton9.Click += new System.EventHandler(this.bt_Assing);
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            this.simpleButton6.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton6.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton6.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton6.Appearance.Options.UseBackColor = true;
            this.simpleButton6.Appearance.Options.UseBorderColor = true;
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Appearance.Options.UseForeColor = true;
            this.simpleButton6.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton6.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton6.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton6.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton6.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton6.Location = new System.Drawing.Point(620, 264);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton6.Size = new System.Drawing.Size(80, 74);
            this.simpleButton6.TabIndex = 69;
            this.simpleButton6.Tag = "1";
            this.simpleButton6.Text = "6";
            this.simpleButton6.Click += new System.EventHandler(this.bt_Assing);
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton4.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton4.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton4.Appearance.Options.UseBackColor = true;
            this.simpleButton4.Appearance.Options.UseBorderColor = true;
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Appearance.Options.UseForeColor = true;
            this.simpleButton4.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton4.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton4.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton4.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton4.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton4.Location = new System.Drawing.Point(620, 189);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton4.Size = new System.Drawing.Size(80, 74);
            this.simpleButton4.TabIndex = 70;
            this.simpleButton4.Tag = "1";
            this.simpleButton4.Text = "9";
            this.simpleButton4.Click += new System.EventHandler(this.bt_Assing);
            // 
            // simpleButton11
            // 
            this.simpleButton11.AllowFocus = false;
            this.simpleButton11.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton11.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton11.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton11.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton11.Appearance.Options.UseBackColor = true;
            this.simpleButton11.Appearance.Options.UseBorderColor = true;
            this.simpleButton11.Appearance.Options.UseFont = true;
            this.simpleButton11.Appearance.Options.UseForeColor = true;
            this.simpleButton11.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton11.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton11.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton11.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton11.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton11.Location = new System.Drawing.Point(538, 414);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton11.Size = new System.Drawing.Size(80, 74);
            this.simpleButton11.TabIndex = 71;
            this.simpleButton11.Tag = "1";
            this.simpleButton11.Text = "0";
            this.simpleButton11.Click += new System.EventHandler(this.bt_Assing);
            // 
            // simpleButton8
            // 
            this.simpleButton8.AllowFocus = false;
            this.simpleButton8.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton8.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton8.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton8.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton8.Appearance.Options.UseBackColor = true;
            this.simpleButton8.Appearance.Options.UseBorderColor = true;
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Appearance.Options.UseForeColor = true;
            this.simpleButton8.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton8.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton8.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton8.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton8.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton8.Location = new System.Drawing.Point(538, 339);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton8.Size = new System.Drawing.Size(80, 74);
            this.simpleButton8.TabIndex = 72;
            this.simpleButton8.Tag = "1";
            this.simpleButton8.Text = "2";
            this.simpleButton8.Click += new System.EventHandler(this.bt_Assing);
            // 
            // panelEx13
            // 
            this.panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx13.Location = new System.Drawing.Point(573, 38);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new System.Drawing.Size(79, 26);
            this.panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx13.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx13.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx13.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx13.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx13.TabIndex = 28;
            this.panelEx13.Text = "Turno";
            this.panelEx13.Visible = false;
            // 
            // simpleButton5
            // 
            this.simpleButton5.AllowFocus = false;
            this.simpleButton5.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton5.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton5.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton5.Appearance.Options.UseBackColor = true;
            this.simpleButton5.Appearance.Options.UseBorderColor = true;
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Appearance.Options.UseForeColor = true;
            this.simpleButton5.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton5.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton5.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton5.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton5.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton5.Location = new System.Drawing.Point(538, 264);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton5.Size = new System.Drawing.Size(80, 74);
            this.simpleButton5.TabIndex = 73;
            this.simpleButton5.Tag = "1";
            this.simpleButton5.Text = "5";
            this.simpleButton5.Click += new System.EventHandler(this.bt_Assing);
            // 
            // simpleButton7
            // 
            this.simpleButton7.AllowFocus = false;
            this.simpleButton7.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton7.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton7.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton7.Appearance.Options.UseBackColor = true;
            this.simpleButton7.Appearance.Options.UseBorderColor = true;
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Appearance.Options.UseForeColor = true;
            this.simpleButton7.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton7.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton7.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton7.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton7.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton7.Location = new System.Drawing.Point(538, 189);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton7.Size = new System.Drawing.Size(80, 74);
            this.simpleButton7.TabIndex = 74;
            this.simpleButton7.Tag = "1";
            this.simpleButton7.Text = "8";
            this.simpleButton7.Click += new System.EventHandler(this.bt_Assing);
            // 
            // simpleButton10
            // 
            this.simpleButton10.AllowFocus = false;
            this.simpleButton10.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton10.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton10.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton10.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton10.Appearance.Options.UseBackColor = true;
            this.simpleButton10.Appearance.Options.UseBorderColor = true;
            this.simpleButton10.Appearance.Options.UseFont = true;
            this.simpleButton10.Appearance.Options.UseForeColor = true;
            this.simpleButton10.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton10.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton10.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton10.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton10.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton10.Location = new System.Drawing.Point(456, 414);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton10.Size = new System.Drawing.Size(80, 74);
            this.simpleButton10.TabIndex = 75;
            this.simpleButton10.Tag = "1";
            this.simpleButton10.Text = ".";
            this.simpleButton10.Click += new System.EventHandler(this.bt_Assing);
            // 
            // simpleButton12
            // 
            this.simpleButton12.AllowFocus = false;
            this.simpleButton12.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton12.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton12.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton12.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton12.Appearance.Options.UseBackColor = true;
            this.simpleButton12.Appearance.Options.UseBorderColor = true;
            this.simpleButton12.Appearance.Options.UseFont = true;
            this.simpleButton12.Appearance.Options.UseForeColor = true;
            this.simpleButton12.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton12.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton12.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton12.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton12.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton12.Location = new System.Drawing.Point(456, 339);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton12.Size = new System.Drawing.Size(80, 74);
            this.simpleButton12.TabIndex = 76;
            this.simpleButton12.Tag = "1";
            this.simpleButton12.Text = "1";
            this.simpleButton12.Click += new System.EventHandler(this.bt_Assing);
            // 
            // simpleButton13
            // 
            this.simpleButton13.AllowFocus = false;
            this.simpleButton13.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton13.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton13.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton13.Appearance.Options.UseBackColor = true;
            this.simpleButton13.Appearance.Options.UseBorderColor = true;
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.Appearance.Options.UseForeColor = true;
            this.simpleButton13.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton13.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton13.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton13.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton13.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton13.Location = new System.Drawing.Point(456, 264);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton13.Size = new System.Drawing.Size(80, 74);
            this.simpleButton13.TabIndex = 77;
            this.simpleButton13.Tag = "1";
            this.simpleButton13.Text = "4";
            this.simpleButton13.Click += new System.EventHandler(this.bt_Assing);
            // 
            // simpleButton14
            // 
            this.simpleButton14.AllowFocus = false;
            this.simpleButton14.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton14.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton14.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.simpleButton14.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.simpleButton14.Appearance.Options.UseBackColor = true;
            this.simpleButton14.Appearance.Options.UseBorderColor = true;
            this.simpleButton14.Appearance.Options.UseFont = true;
            this.simpleButton14.Appearance.Options.UseForeColor = true;
            this.simpleButton14.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.simpleButton14.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.simpleButton14.AppearanceHovered.BorderColor = System.Drawing.Color.White;
            this.simpleButton14.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton14.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButton14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton14.Location = new System.Drawing.Point(456, 189);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton14.Size = new System.Drawing.Size(80, 74);
            this.simpleButton14.TabIndex = 78;
            this.simpleButton14.Tag = "1";
            this.simpleButton14.Text = "7";
            this.simpleButton14.Click += new System.EventHandler(this.bt_Assing);
            // 
            // txt_result
            // 
            this.txt_result.EditValue = "0";
            this.txt_result.Location = new System.Drawing.Point(456, 141);
            this.txt_result.Name = "txt_result";
            this.txt_result.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(217)))), ((int)(((byte)(204)))));
            this.txt_result.Properties.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(217)))), ((int)(((byte)(204)))));
            this.txt_result.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.txt_result.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.txt_result.Properties.Appearance.Options.UseBackColor = true;
            this.txt_result.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_result.Properties.Appearance.Options.UseFont = true;
            this.txt_result.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_result.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_result.Properties.AutoHeight = false;
            this.txt_result.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt_result.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_result.Properties.Mask.EditMask = "n2";
            this.txt_result.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_result.Size = new System.Drawing.Size(244, 43);
            this.txt_result.TabIndex = 65;
            // 
            // lblMaestro3
            // 
            this.lblMaestro3.AutoSize = true;
            this.lblMaestro3.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMaestro3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro3.Location = new System.Drawing.Point(14, 174);
            this.lblMaestro3.Name = "lblMaestro3";
            this.lblMaestro3.Size = new System.Drawing.Size(101, 16);
            this.lblMaestro3.TabIndex = 40;
            this.lblMaestro3.Text = "Formas de pago";
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.AutoSize = true;
            this.lblMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMaestro1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro1.Location = new System.Drawing.Point(14, 112);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new System.Drawing.Size(40, 16);
            this.lblMaestro1.TabIndex = 40;
            this.lblMaestro1.Text = "Notas";
            // 
            // cbo_tipodoc
            // 
            this.cbo_tipodoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_tipodoc.Font = new System.Drawing.Font("Trebuchet MS", 11.25F);
            this.cbo_tipodoc.FormattingEnabled = true;
            this.cbo_tipodoc.Location = new System.Drawing.Point(436, 6);
            this.cbo_tipodoc.Name = "cbo_tipodoc";
            this.cbo_tipodoc.Obligatorio = false;
            this.cbo_tipodoc.Size = new System.Drawing.Size(130, 28);
            this.cbo_tipodoc.TabIndex = 35;
            this.cbo_tipodoc.SelectionChangeCommitted += new System.EventHandler(this.cbo_tipodoc_SelectionChangeCommitted);
            // 
            // btn_cliente
            // 
            this.btn_cliente.AllowFocus = false;
            this.btn_cliente.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_cliente.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_cliente.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_cliente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_cliente.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_cliente.Appearance.Options.UseBackColor = true;
            this.btn_cliente.Appearance.Options.UseBorderColor = true;
            this.btn_cliente.Appearance.Options.UseFont = true;
            this.btn_cliente.Appearance.Options.UseForeColor = true;
            this.btn_cliente.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.btn_cliente.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.btn_cliente.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.btn_cliente.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.btn_cliente.AppearanceHovered.Options.UseBackColor = true;
            this.btn_cliente.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_cliente.AppearanceHovered.Options.UseForeColor = true;
            this.btn_cliente.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_cliente.Location = new System.Drawing.Point(13, 7);
            this.btn_cliente.Name = "btn_cliente";
            this.btn_cliente.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_cliente.Size = new System.Drawing.Size(74, 57);
            this.btn_cliente.TabIndex = 32;
            this.btn_cliente.Tag = "1";
            this.btn_cliente.Text = "Cliente";
            this.btn_cliente.Click += new System.EventHandler(this.btn_cliente_Click);
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbl_fecha.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbl_fecha.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbl_fecha.Location = new System.Drawing.Point(436, 36);
            this.lbl_fecha.Name = "lbl_fecha";
            this.lbl_fecha.Size = new System.Drawing.Size(131, 30);
            this.lbl_fecha.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbl_fecha.Style.BackColor2.Color = System.Drawing.Color.White;
            this.lbl_fecha.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbl_fecha.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.lbl_fecha.Style.CornerDiameter = 3;
            this.lbl_fecha.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lbl_fecha.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(115)))), ((int)(((byte)(93)))));
            this.lbl_fecha.Style.GradientAngle = 90;
            this.lbl_fecha.Style.MarginBottom = 2;
            this.lbl_fecha.Style.MarginLeft = 5;
            this.lbl_fecha.TabIndex = 29;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx4.Location = new System.Drawing.Point(354, 38);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(79, 26);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx4.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx4.TabIndex = 26;
            this.panelEx4.Text = "Fecha";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx6.Location = new System.Drawing.Point(13, 67);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(79, 26);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx6.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx6.TabIndex = 26;
            this.panelEx6.Text = "Empleado";
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx10.Location = new System.Drawing.Point(573, 8);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(79, 26);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx10.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx10.TabIndex = 26;
            this.panelEx10.Text = "Serie";
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx12.Location = new System.Drawing.Point(728, 8);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(85, 26);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx12.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx12.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx12.TabIndex = 26;
            this.panelEx12.Text = "Correlativo";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx2.Location = new System.Drawing.Point(354, 8);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(79, 26);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx2.TabIndex = 27;
            this.panelEx2.Text = "Tipo doc";
            // 
            // lbl_serie
            // 
            this.lbl_serie.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbl_serie.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbl_serie.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbl_serie.Location = new System.Drawing.Point(655, 6);
            this.lbl_serie.Name = "lbl_serie";
            this.lbl_serie.Size = new System.Drawing.Size(70, 30);
            this.lbl_serie.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbl_serie.Style.BackColor2.Color = System.Drawing.Color.White;
            this.lbl_serie.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbl_serie.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.lbl_serie.Style.CornerDiameter = 3;
            this.lbl_serie.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lbl_serie.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(115)))), ((int)(((byte)(93)))));
            this.lbl_serie.Style.GradientAngle = 90;
            this.lbl_serie.Style.MarginBottom = 2;
            this.lbl_serie.Style.MarginLeft = 5;
            this.lbl_serie.TabIndex = 29;
            // 
            // lbl_correlativo
            // 
            this.lbl_correlativo.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbl_correlativo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbl_correlativo.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbl_correlativo.Location = new System.Drawing.Point(816, 6);
            this.lbl_correlativo.Name = "lbl_correlativo";
            this.lbl_correlativo.Size = new System.Drawing.Size(110, 30);
            this.lbl_correlativo.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbl_correlativo.Style.BackColor2.Color = System.Drawing.Color.White;
            this.lbl_correlativo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbl_correlativo.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.lbl_correlativo.Style.CornerDiameter = 3;
            this.lbl_correlativo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lbl_correlativo.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(115)))), ((int)(((byte)(93)))));
            this.lbl_correlativo.Style.GradientAngle = 90;
            this.lbl_correlativo.Style.MarginBottom = 2;
            this.lbl_correlativo.Style.MarginLeft = 5;
            this.lbl_correlativo.TabIndex = 29;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx5.Location = new System.Drawing.Point(95, 8);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(79, 26);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx5.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx5.TabIndex = 27;
            this.panelEx5.Text = "Cliente";
            // 
            // btn_return
            // 
            this.btn_return.AllowFocus = false;
            this.btn_return.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_return.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_return.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_return.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_return.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(59)))), ((int)(((byte)(28)))));
            this.btn_return.Appearance.Options.UseBackColor = true;
            this.btn_return.Appearance.Options.UseBorderColor = true;
            this.btn_return.Appearance.Options.UseFont = true;
            this.btn_return.Appearance.Options.UseForeColor = true;
            this.btn_return.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btn_return.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.btn_return.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            this.btn_return.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_return.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.btn_return.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_return.AppearanceDisabled.Options.UseBorderColor = true;
            this.btn_return.AppearanceDisabled.Options.UseFont = true;
            this.btn_return.AppearanceDisabled.Options.UseForeColor = true;
            this.btn_return.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_return.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_return.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            this.btn_return.AppearanceHovered.Options.UseBackColor = true;
            this.btn_return.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_return.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_return.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.return_option;
            this.btn_return.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_return.Location = new System.Drawing.Point(1429, 358);
            this.btn_return.Name = "btn_return";
            this.btn_return.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_return.Size = new System.Drawing.Size(64, 53);
            this.btn_return.TabIndex = 83;
            this.btn_return.Click += new System.EventHandler(this.btn_return_Click);
            // 
            // lbl_nro_pedido
            // 
            this.lbl_nro_pedido.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbl_nro_pedido.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbl_nro_pedido.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbl_nro_pedido.Location = new System.Drawing.Point(1120, 501);
            this.lbl_nro_pedido.Name = "lbl_nro_pedido";
            this.lbl_nro_pedido.Size = new System.Drawing.Size(21, 30);
            this.lbl_nro_pedido.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbl_nro_pedido.Style.BackColor2.Color = System.Drawing.Color.White;
            this.lbl_nro_pedido.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbl_nro_pedido.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.lbl_nro_pedido.Style.CornerDiameter = 3;
            this.lbl_nro_pedido.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lbl_nro_pedido.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(115)))), ((int)(((byte)(93)))));
            this.lbl_nro_pedido.Style.GradientAngle = 90;
            this.lbl_nro_pedido.Style.MarginBottom = 2;
            this.lbl_nro_pedido.Style.MarginLeft = 5;
            this.lbl_nro_pedido.TabIndex = 31;
            this.lbl_nro_pedido.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx3.Location = new System.Drawing.Point(1035, 501);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(79, 26);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx3.TabIndex = 28;
            this.panelEx3.Text = "Terminal";
            this.panelEx3.Visible = false;
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.AllowFocus = false;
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
            this.btn_cancelar.Location = new System.Drawing.Point(10, 6);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_cancelar.Size = new System.Drawing.Size(74, 53);
            this.btn_cancelar.TabIndex = 5;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_cobrar
            // 
            this.btn_cobrar.AllowFocus = false;
            this.btn_cobrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_cobrar.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_cobrar.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_cobrar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_cobrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_cobrar.Appearance.Options.UseBackColor = true;
            this.btn_cobrar.Appearance.Options.UseBorderColor = true;
            this.btn_cobrar.Appearance.Options.UseFont = true;
            this.btn_cobrar.Appearance.Options.UseForeColor = true;
            this.btn_cobrar.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.btn_cobrar.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.btn_cobrar.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(66)))), ((int)(((byte)(69)))));
            this.btn_cobrar.AppearanceHovered.Options.UseBackColor = true;
            this.btn_cobrar.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_cobrar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_cobrar.Location = new System.Drawing.Point(768, 8);
            this.btn_cobrar.Name = "btn_cobrar";
            this.btn_cobrar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_cobrar.Size = new System.Drawing.Size(159, 46);
            this.btn_cobrar.TabIndex = 32;
            this.btn_cobrar.Tag = "1";
            this.btn_cobrar.Text = "Cobrar (F12)";
            this.btn_cobrar.Click += new System.EventHandler(this.btn_cobrar_Click);
            // 
            // simpleButton16
            // 
            this.simpleButton16.AllowFocus = false;
            this.simpleButton16.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton16.Appearance.BackColor2 = System.Drawing.Color.White;
            this.simpleButton16.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.simpleButton16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.simpleButton16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.simpleButton16.Appearance.Options.UseBackColor = true;
            this.simpleButton16.Appearance.Options.UseBorderColor = true;
            this.simpleButton16.Appearance.Options.UseFont = true;
            this.simpleButton16.Appearance.Options.UseForeColor = true;
            this.simpleButton16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton16.Location = new System.Drawing.Point(1300, 570);
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton16.Size = new System.Drawing.Size(184, 51);
            this.simpleButton16.TabIndex = 32;
            this.simpleButton16.Text = "Cliente";
            // 
            // btn_consul_doc
            // 
            this.btn_consul_doc.AllowFocus = false;
            this.btn_consul_doc.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_consul_doc.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_consul_doc.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_consul_doc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_consul_doc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_consul_doc.Appearance.Options.UseBackColor = true;
            this.btn_consul_doc.Appearance.Options.UseBorderColor = true;
            this.btn_consul_doc.Appearance.Options.UseFont = true;
            this.btn_consul_doc.Appearance.Options.UseForeColor = true;
            this.btn_consul_doc.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_consul_doc.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_consul_doc.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_consul_doc.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.btn_consul_doc.AppearanceHovered.Options.UseBackColor = true;
            this.btn_consul_doc.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_consul_doc.AppearanceHovered.Options.UseForeColor = true;
            this.btn_consul_doc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_consul_doc.Location = new System.Drawing.Point(354, 8);
            this.btn_consul_doc.Name = "btn_consul_doc";
            this.btn_consul_doc.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_consul_doc.Size = new System.Drawing.Size(235, 46);
            this.btn_consul_doc.TabIndex = 32;
            this.btn_consul_doc.Tag = "1";
            this.btn_consul_doc.Text = "Consultar docuentos a pagar";
            this.btn_consul_doc.Visible = false;
            this.btn_consul_doc.Click += new System.EventHandler(this.btn_consul_doc_Click);
            // 
            // btn_dividir
            // 
            this.btn_dividir.AllowFocus = false;
            this.btn_dividir.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_dividir.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_dividir.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_dividir.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_dividir.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(126)))), ((int)(((byte)(0)))));
            this.btn_dividir.Appearance.Options.UseBackColor = true;
            this.btn_dividir.Appearance.Options.UseBorderColor = true;
            this.btn_dividir.Appearance.Options.UseFont = true;
            this.btn_dividir.Appearance.Options.UseForeColor = true;
            this.btn_dividir.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_dividir.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_dividir.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_dividir.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.btn_dividir.AppearanceHovered.Options.UseBackColor = true;
            this.btn_dividir.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_dividir.AppearanceHovered.Options.UseForeColor = true;
            this.btn_dividir.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_dividir.Location = new System.Drawing.Point(597, 8);
            this.btn_dividir.Name = "btn_dividir";
            this.btn_dividir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_dividir.Size = new System.Drawing.Size(159, 46);
            this.btn_dividir.TabIndex = 32;
            this.btn_dividir.Tag = "1";
            this.btn_dividir.Text = "Dividir cuenta";
            this.btn_dividir.Click += new System.EventHandler(this.btn_dividir_Click);
            // 
            // tmr_saldo
            // 
            this.tmr_saldo.Interval = 1000;
            this.tmr_saldo.Tick += new System.EventHandler(this.tmr_saldo_Tick);
            // 
            // lbl_igv
            // 
            this.lbl_igv.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbl_igv.BackColor = System.Drawing.Color.Transparent;
            this.lbl_igv.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold);
            this.lbl_igv.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_igv.Location = new System.Drawing.Point(1272, 457);
            this.lbl_igv.Name = "lbl_igv";
            this.lbl_igv.Size = new System.Drawing.Size(156, 33);
            this.lbl_igv.TabIndex = 33;
            this.lbl_igv.Text = "121,000.00";
            this.lbl_igv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_subtotal
            // 
            this.lbl_subtotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbl_subtotal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_subtotal.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold);
            this.lbl_subtotal.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_subtotal.Location = new System.Drawing.Point(1007, 601);
            this.lbl_subtotal.Name = "lbl_subtotal";
            this.lbl_subtotal.Size = new System.Drawing.Size(156, 33);
            this.lbl_subtotal.TabIndex = 34;
            this.lbl_subtotal.Text = "121,000.00";
            this.lbl_subtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_direccion
            // 
            this.lbl_direccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lbl_direccion.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_direccion.Location = new System.Drawing.Point(1249, 196);
            this.lbl_direccion.Mayusculas = false;
            this.lbl_direccion.Name = "lbl_direccion";
            this.lbl_direccion.NroDecimales = 0;
            this.lbl_direccion.Obligatorio = false;
            this.lbl_direccion.Size = new System.Drawing.Size(259, 21);
            this.lbl_direccion.TabIndex = 35;
            this.lbl_direccion.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Letras;
            // 
            // txt_distrito
            // 
            this.txt_distrito.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_distrito.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_distrito.Location = new System.Drawing.Point(1035, 237);
            this.txt_distrito.Mayusculas = false;
            this.txt_distrito.Name = "txt_distrito";
            this.txt_distrito.NroDecimales = 0;
            this.txt_distrito.Obligatorio = false;
            this.txt_distrito.Size = new System.Drawing.Size(175, 21);
            this.txt_distrito.TabIndex = 35;
            this.txt_distrito.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Letras;
            // 
            // txt_departamento
            // 
            this.txt_departamento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_departamento.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_departamento.Location = new System.Drawing.Point(1035, 269);
            this.txt_departamento.Mayusculas = false;
            this.txt_departamento.Name = "txt_departamento";
            this.txt_departamento.NroDecimales = 0;
            this.txt_departamento.Obligatorio = false;
            this.txt_departamento.Size = new System.Drawing.Size(175, 21);
            this.txt_departamento.TabIndex = 35;
            this.txt_departamento.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Letras;
            // 
            // txt_provincia
            // 
            this.txt_provincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_provincia.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_provincia.Location = new System.Drawing.Point(1035, 296);
            this.txt_provincia.Mayusculas = false;
            this.txt_provincia.Name = "txt_provincia";
            this.txt_provincia.NroDecimales = 0;
            this.txt_provincia.Obligatorio = false;
            this.txt_provincia.Size = new System.Drawing.Size(175, 21);
            this.txt_provincia.TabIndex = 35;
            this.txt_provincia.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Letras;
            // 
            // txt_ubigeo
            // 
            this.txt_ubigeo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ubigeo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_ubigeo.Location = new System.Drawing.Point(1035, 323);
            this.txt_ubigeo.Mayusculas = false;
            this.txt_ubigeo.Name = "txt_ubigeo";
            this.txt_ubigeo.NroDecimales = 0;
            this.txt_ubigeo.Obligatorio = false;
            this.txt_ubigeo.Size = new System.Drawing.Size(175, 21);
            this.txt_ubigeo.TabIndex = 35;
            this.txt_ubigeo.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Letras;
            // 
            // txt_tipoDoc
            // 
            this.txt_tipoDoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipoDoc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_tipoDoc.Location = new System.Drawing.Point(1035, 358);
            this.txt_tipoDoc.Mayusculas = false;
            this.txt_tipoDoc.Name = "txt_tipoDoc";
            this.txt_tipoDoc.NroDecimales = 0;
            this.txt_tipoDoc.Obligatorio = false;
            this.txt_tipoDoc.Size = new System.Drawing.Size(175, 21);
            this.txt_tipoDoc.TabIndex = 35;
            this.txt_tipoDoc.Text = "-";
            this.txt_tipoDoc.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Letras;
            // 
            // btn_teclado
            // 
            this.btn_teclado.AllowFocus = false;
            this.btn_teclado.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_teclado.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btn_teclado.Appearance.BorderColor = System.Drawing.Color.White;
            this.btn_teclado.Appearance.FontSizeDelta = 1;
            this.btn_teclado.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_teclado.Appearance.Options.UseBackColor = true;
            this.btn_teclado.Appearance.Options.UseBorderColor = true;
            this.btn_teclado.Appearance.Options.UseFont = true;
            this.btn_teclado.Appearance.Options.UseForeColor = true;
            this.btn_teclado.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btn_teclado.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            this.btn_teclado.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.btn_teclado.AppearanceHovered.Options.UseBackColor = true;
            this.btn_teclado.AppearanceHovered.Options.UseBorderColor = true;
            this.btn_teclado.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_teclado.ImageOptions.Image = global::VELRIVEX.Ambrosia.V1._5.Properties.Resources.teclado;
            this.btn_teclado.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_teclado.Location = new System.Drawing.Point(106, 6);
            this.btn_teclado.Name = "btn_teclado";
            this.btn_teclado.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_teclado.Size = new System.Drawing.Size(74, 53);
            this.btn_teclado.TabIndex = 5;
            this.btn_teclado.Text = "Teclado";
            this.btn_teclado.Click += new System.EventHandler(this.btn_teclado_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx1.Location = new System.Drawing.Point(1345, 83);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(125, 26);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx1.TabIndex = 28;
            this.panelEx1.Text = "Importe";
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.panelEx8.Location = new System.Drawing.Point(1475, 81);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(112, 30);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx8.Style.CornerDiameter = 3;
            this.panelEx8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx8.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(115)))), ((int)(((byte)(93)))));
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.Style.MarginBottom = 2;
            this.panelEx8.Style.MarginRight = 10;
            this.panelEx8.TabIndex = 29;
            this.panelEx8.Text = "950.00";
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx9.Location = new System.Drawing.Point(1345, 113);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(126, 26);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx9.Style.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            this.panelEx9.TabIndex = 28;
            this.panelEx9.Text = "Descuento";
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.panelEx11.Location = new System.Drawing.Point(1475, 111);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(112, 30);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.panelEx11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(176)))));
            this.panelEx11.Style.CornerDiameter = 3;
            this.panelEx11.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx11.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(115)))), ((int)(((byte)(93)))));
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.Style.MarginBottom = 2;
            this.panelEx11.Style.MarginRight = 10;
            this.panelEx11.TabIndex = 29;
            this.panelEx11.Text = "900.00";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.btn_cancelar);
            this.panel5.Controls.Add(this.btn_cobrar);
            this.panel5.Controls.Add(this.btn_consul_doc);
            this.panel5.Controls.Add(this.btn_dividir);
            this.panel5.Controls.Add(this.btn_teclado);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(2, 655);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(953, 66);
            this.panel5.TabIndex = 84;
            // 
            // splashScreenManager2
            // 
            this.splashScreenManager2.ClosingDelay = 500;
            // 
            // Cobrar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(957, 723);
            this.ControlBox = false;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panelEx8);
            this.Controls.Add(this.txt_tipoDoc);
            this.Controls.Add(this.panelEx11);
            this.Controls.Add(this.txt_ubigeo);
            this.Controls.Add(this.txt_provincia);
            this.Controls.Add(this.txt_departamento);
            this.Controls.Add(this.txt_distrito);
            this.Controls.Add(this.lbl_direccion);
            this.Controls.Add(this.btn_return);
            this.Controls.Add(this.lbl_igv);
            this.Controls.Add(this.lbl_nro_pedido);
            this.Controls.Add(this.lbl_subtotal);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.simpleButton16);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx9);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cobrar";
            this.Text = "Cobrar";
            this.Load += new System.EventHandler(this.Cobrar_Load);
            this.Controls.SetChildIndex(this.panelEx9, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.simpleButton16, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.lbl_subtotal, 0);
            this.Controls.SetChildIndex(this.lbl_nro_pedido, 0);
            this.Controls.SetChildIndex(this.lbl_igv, 0);
            this.Controls.SetChildIndex(this.btn_return, 0);
            this.Controls.SetChildIndex(this.lbl_direccion, 0);
            this.Controls.SetChildIndex(this.txt_distrito, 0);
            this.Controls.SetChildIndex(this.txt_departamento, 0);
            this.Controls.SetChildIndex(this.txt_provincia, 0);
            this.Controls.SetChildIndex(this.txt_ubigeo, 0);
            this.Controls.SetChildIndex(this.panelEx11, 0);
            this.Controls.SetChildIndex(this.txt_tipoDoc, 0);
            this.Controls.SetChildIndex(this.panelEx8, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nro_documento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_articulos)).EndInit();
            this.panel_menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_result.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
