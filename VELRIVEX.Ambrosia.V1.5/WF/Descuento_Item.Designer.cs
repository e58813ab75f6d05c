namespace VELRIVEX.Ambrosia.V1._5.WF
{
    partial class Descuento_Item
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMaestro1 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_articulo = new VELRIVEX.Controles.LblMaestro();
            this.txt_importe = new DevExpress.XtraEditors.TextEdit();
            this.lblMaestro2 = new VELRIVEX.Controles.LblMaestro();
            this.txt_porcentaje = new DevExpress.XtraEditors.TextEdit();
            this.lblMaestro3 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_cantidad = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro5 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_total_descuento = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro7 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_total = new VELRIVEX.Controles.LblMaestro();
            this.btn_cancelar = new VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV();
            this.btn_aceptar = new VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV();
            this.lblMaestro4 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_precio = new VELRIVEX.Controles.LblMaestro();
            ((System.ComponentModel.ISupportInitialize)(this.txt_importe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_porcentaje.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Size = new System.Drawing.Size(669, 33);
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.AutoSize = true;
            this.lblMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro1.Location = new System.Drawing.Point(16, 125);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new System.Drawing.Size(58, 16);
            this.lblMaestro1.TabIndex = 80;
            this.lblMaestro1.Text = "Importe:";
            // 
            // lbl_articulo
            // 
            this.lbl_articulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lbl_articulo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_articulo.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_articulo.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_articulo.Location = new System.Drawing.Point(18, 52);
            this.lbl_articulo.Name = "lbl_articulo";
            this.lbl_articulo.Size = new System.Drawing.Size(643, 55);
            this.lbl_articulo.TabIndex = 82;
            this.lbl_articulo.Text = "ARTÍCULO";
            // 
            // txt_importe
            // 
            this.txt_importe.EditValue = "0";
            this.txt_importe.Location = new System.Drawing.Point(19, 144);
            this.txt_importe.Name = "txt_importe";
            this.txt_importe.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_importe.Properties.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(217)))), ((int)(((byte)(204)))));
            this.txt_importe.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.txt_importe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_importe.Properties.Appearance.Options.UseBackColor = true;
            this.txt_importe.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_importe.Properties.Appearance.Options.UseFont = true;
            this.txt_importe.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_importe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_importe.Properties.AutoHeight = false;
            this.txt_importe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt_importe.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_importe.Properties.Mask.EditMask = "n2";
            this.txt_importe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_importe.Size = new System.Drawing.Size(215, 31);
            this.txt_importe.TabIndex = 83;
            this.txt_importe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_importe_KeyDown);
            this.txt_importe.Validating += new System.ComponentModel.CancelEventHandler(this.txt_importe_Validating);
            // 
            // lblMaestro2
            // 
            this.lblMaestro2.AutoSize = true;
            this.lblMaestro2.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro2.Location = new System.Drawing.Point(411, 125);
            this.lblMaestro2.Name = "lblMaestro2";
            this.lblMaestro2.Size = new System.Drawing.Size(100, 16);
            this.lblMaestro2.TabIndex = 80;
            this.lblMaestro2.Text = "Porcentaje (%):";
            // 
            // txt_porcentaje
            // 
            this.txt_porcentaje.EditValue = "0";
            this.txt_porcentaje.Location = new System.Drawing.Point(414, 144);
            this.txt_porcentaje.Name = "txt_porcentaje";
            this.txt_porcentaje.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_porcentaje.Properties.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(217)))), ((int)(((byte)(204)))));
            this.txt_porcentaje.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.txt_porcentaje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_porcentaje.Properties.Appearance.Options.UseBackColor = true;
            this.txt_porcentaje.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_porcentaje.Properties.Appearance.Options.UseFont = true;
            this.txt_porcentaje.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_porcentaje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_porcentaje.Properties.AutoHeight = false;
            this.txt_porcentaje.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt_porcentaje.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_porcentaje.Properties.Mask.EditMask = "n2";
            this.txt_porcentaje.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_porcentaje.Size = new System.Drawing.Size(220, 31);
            this.txt_porcentaje.TabIndex = 83;
            this.txt_porcentaje.Validating += new System.ComponentModel.CancelEventHandler(this.txt_porcentaje_Validating);
            // 
            // lblMaestro3
            // 
            this.lblMaestro3.AutoSize = true;
            this.lblMaestro3.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro3.Location = new System.Drawing.Point(180, 199);
            this.lblMaestro3.Name = "lblMaestro3";
            this.lblMaestro3.Size = new System.Drawing.Size(63, 16);
            this.lblMaestro3.TabIndex = 80;
            this.lblMaestro3.Text = "Cantidad:";
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lbl_cantidad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cantidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_cantidad.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cantidad.ForeColor = System.Drawing.Color.Black;
            this.lbl_cantidad.Location = new System.Drawing.Point(182, 215);
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Size = new System.Drawing.Size(128, 30);
            this.lbl_cantidad.TabIndex = 82;
            this.lbl_cantidad.Text = "0.00";
            this.lbl_cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaestro5
            // 
            this.lblMaestro5.AutoSize = true;
            this.lblMaestro5.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro5.Location = new System.Drawing.Point(342, 199);
            this.lblMaestro5.Name = "lblMaestro5";
            this.lblMaestro5.Size = new System.Drawing.Size(105, 16);
            this.lblMaestro5.TabIndex = 80;
            this.lblMaestro5.Text = "Total Descuento:";
            // 
            // lbl_total_descuento
            // 
            this.lbl_total_descuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lbl_total_descuento.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total_descuento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_total_descuento.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_total_descuento.ForeColor = System.Drawing.Color.Black;
            this.lbl_total_descuento.Location = new System.Drawing.Point(345, 215);
            this.lbl_total_descuento.Name = "lbl_total_descuento";
            this.lbl_total_descuento.Size = new System.Drawing.Size(128, 30);
            this.lbl_total_descuento.TabIndex = 82;
            this.lbl_total_descuento.Text = "0.00";
            this.lbl_total_descuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaestro7
            // 
            this.lblMaestro7.AutoSize = true;
            this.lblMaestro7.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro7.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro7.Location = new System.Drawing.Point(499, 199);
            this.lblMaestro7.Name = "lblMaestro7";
            this.lblMaestro7.Size = new System.Drawing.Size(42, 16);
            this.lblMaestro7.TabIndex = 80;
            this.lblMaestro7.Text = "Total:";
            // 
            // lbl_total
            // 
            this.lbl_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lbl_total.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_total.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_total.ForeColor = System.Drawing.Color.Black;
            this.lbl_total.Location = new System.Drawing.Point(505, 215);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(128, 30);
            this.lbl_total.TabIndex = 82;
            this.lbl_total.Text = "0.00";
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_cancelar.Arrow = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_arrow.None;
            this.btn_cancelar.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancelar.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_cancelar.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_cancelar.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_cancelar.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_cancelar.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_cancelar.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_cancelar.FadingSpeed = 35;
            this.btn_cancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancelar.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar.GroupPos = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_groupPos.Center;
            this.btn_cancelar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_cancelar.ImageLocation = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_imagelocation.Center;
            this.btn_cancelar.ImageOffset = 5;
            this.btn_cancelar.IsPressed = false;
            this.btn_cancelar.KeepPress = false;
            this.btn_cancelar.Location = new System.Drawing.Point(478, 283);
            this.btn_cancelar.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btn_cancelar.MenuPos = new System.Drawing.Point(0, 0);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Radius = 6;
            this.btn_cancelar.ShowBase = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_showbase.Yes;
            this.btn_cancelar.Size = new System.Drawing.Size(156, 41);
            this.btn_cancelar.SplitButton = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_splitbutton.No;
            this.btn_cancelar.SplitDistance = 0;
            this.btn_cancelar.TabIndex = 84;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Title = "";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_aceptar.Arrow = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_arrow.None;
            this.btn_aceptar.BackColor = System.Drawing.Color.Transparent;
            this.btn_aceptar.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_aceptar.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_aceptar.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_aceptar.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_aceptar.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_aceptar.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_aceptar.FadingSpeed = 35;
            this.btn_aceptar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_aceptar.ForeColor = System.Drawing.Color.White;
            this.btn_aceptar.GroupPos = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_groupPos.Center;
            this.btn_aceptar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_aceptar.ImageLocation = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_imagelocation.Center;
            this.btn_aceptar.ImageOffset = 5;
            this.btn_aceptar.IsPressed = false;
            this.btn_aceptar.KeepPress = false;
            this.btn_aceptar.Location = new System.Drawing.Point(19, 283);
            this.btn_aceptar.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btn_aceptar.MenuPos = new System.Drawing.Point(0, 0);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Radius = 6;
            this.btn_aceptar.ShowBase = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_showbase.Yes;
            this.btn_aceptar.Size = new System.Drawing.Size(156, 41);
            this.btn_aceptar.SplitButton = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_splitbutton.No;
            this.btn_aceptar.SplitDistance = 0;
            this.btn_aceptar.TabIndex = 85;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.Title = "";
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // 
            // lblMaestro4
            // 
            this.lblMaestro4.AutoSize = true;
            this.lblMaestro4.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro4.Location = new System.Drawing.Point(19, 199);
            this.lblMaestro4.Name = "lblMaestro4";
            this.lblMaestro4.Size = new System.Drawing.Size(48, 16);
            this.lblMaestro4.TabIndex = 80;
            this.lblMaestro4.Text = "Precio:";
            // 
            // lbl_precio
            // 
            this.lbl_precio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lbl_precio.BackColor = System.Drawing.Color.Transparent;
            this.lbl_precio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_precio.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_precio.ForeColor = System.Drawing.Color.Black;
            this.lbl_precio.Location = new System.Drawing.Point(21, 215);
            this.lbl_precio.Name = "lbl_precio";
            this.lbl_precio.Size = new System.Drawing.Size(128, 30);
            this.lbl_precio.TabIndex = 82;
            this.lbl_precio.Text = "0.00";
            this.lbl_precio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Descuento_Item
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 336);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.btn_aceptar);
            this.Controls.Add(this.txt_porcentaje);
            this.Controls.Add(this.txt_importe);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.lbl_total_descuento);
            this.Controls.Add(this.lbl_precio);
            this.Controls.Add(this.lbl_cantidad);
            this.Controls.Add(this.lbl_articulo);
            this.Controls.Add(this.lblMaestro2);
            this.Controls.Add(this.lblMaestro7);
            this.Controls.Add(this.lblMaestro5);
            this.Controls.Add(this.lblMaestro4);
            this.Controls.Add(this.lblMaestro3);
            this.Controls.Add(this.lblMaestro1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Descuento_Item";
            this.Text = "Descuento_Item";
            this.Load += new System.EventHandler(this.Descuento_Item_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.lblMaestro1, 0);
            this.Controls.SetChildIndex(this.lblMaestro3, 0);
            this.Controls.SetChildIndex(this.lblMaestro4, 0);
            this.Controls.SetChildIndex(this.lblMaestro5, 0);
            this.Controls.SetChildIndex(this.lblMaestro7, 0);
            this.Controls.SetChildIndex(this.lblMaestro2, 0);
            this.Controls.SetChildIndex(this.lbl_articulo, 0);
            this.Controls.SetChildIndex(this.lbl_cantidad, 0);
            this.Controls.SetChildIndex(this.lbl_precio, 0);
            this.Controls.SetChildIndex(this.lbl_total_descuento, 0);
            this.Controls.SetChildIndex(this.lbl_total, 0);
            this.Controls.SetChildIndex(this.txt_importe, 0);
            this.Controls.SetChildIndex(this.txt_porcentaje, 0);
            this.Controls.SetChildIndex(this.btn_aceptar, 0);
            this.Controls.SetChildIndex(this.btn_cancelar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_importe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_porcentaje.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private VELRIVEX.Controles.LblMaestro lblMaestro1;
        private VELRIVEX.Controles.LblMaestro lbl_articulo;
        public DevExpress.XtraEditors.TextEdit txt_importe;
        private VELRIVEX.Controles.LblMaestro lblMaestro2;
        public DevExpress.XtraEditors.TextEdit txt_porcentaje;
        private VELRIVEX.Controles.LblMaestro lblMaestro3;
        private VELRIVEX.Controles.LblMaestro lbl_cantidad;
        private VELRIVEX.Controles.LblMaestro lblMaestro5;
        private VELRIVEX.Controles.LblMaestro lbl_total_descuento;
        private VELRIVEX.Controles.LblMaestro lblMaestro7;
        private VELRIVEX.Controles.LblMaestro lbl_total;
        private VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV btn_cancelar;
        private VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV btn_aceptar;
        private VELRIVEX.Controles.LblMaestro lblMaestro4;
        private VELRIVEX.Controles.LblMaestro lbl_precio;
    }
}
