namespace VELRIVEX.Ambrosia.V1._5.SB
{
    partial class Name_Mesa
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
            this.components = new System.ComponentModel.Container();
            this.grpMaestro1 = new VELRIVEX.Controles.GrpMaestro();
            this.lblMaestro1 = new VELRIVEX.Controles.LblMaestro();
            this.txt_name_mesa = new VELRIVEX.Controles.TxtMaestro(this.components);
            this.btn_cancelar = new VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV();
            this.btn_guardar = new VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV();
            this.grpMaestro1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Size = new System.Drawing.Size(580, 26);
            // 
            // grpMaestro1
            // 
            this.grpMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.grpMaestro1.Controls.Add(this.txt_name_mesa);
            this.grpMaestro1.Controls.Add(this.lblMaestro1);
            this.grpMaestro1.Location = new System.Drawing.Point(23, 47);
            this.grpMaestro1.Name = "grpMaestro1";
            this.grpMaestro1.Size = new System.Drawing.Size(528, 93);
            this.grpMaestro1.TabIndex = 4;
            this.grpMaestro1.TabStop = false;
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.AutoSize = true;
            this.lblMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro1.Location = new System.Drawing.Point(28, 40);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new System.Drawing.Size(108, 13);
            this.lblMaestro1.TabIndex = 0;
            this.lblMaestro1.Text = "Nombre de mesa :";
            // 
            // txt_name_mesa
            // 
            this.txt_name_mesa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_name_mesa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_name_mesa.Location = new System.Drawing.Point(142, 37);
            this.txt_name_mesa.Mayusculas = false;
            this.txt_name_mesa.Name = "txt_name_mesa";
            this.txt_name_mesa.NroDecimales = 0;
            this.txt_name_mesa.Obligatorio = false;
            this.txt_name_mesa.Size = new System.Drawing.Size(348, 21);
            this.txt_name_mesa.TabIndex = 1;
            this.txt_name_mesa.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.AlfaNumerico;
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
            this.btn_cancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancelar.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar.GroupPos = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_groupPos.Center;
            this.btn_cancelar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_cancelar.ImageLocation = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_imagelocation.Center;
            this.btn_cancelar.ImageOffset = 5;
            this.btn_cancelar.IsPressed = false;
            this.btn_cancelar.KeepPress = false;
            this.btn_cancelar.Location = new System.Drawing.Point(308, 154);
            this.btn_cancelar.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btn_cancelar.MenuPos = new System.Drawing.Point(0, 0);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Radius = 6;
            this.btn_cancelar.ShowBase = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_showbase.Yes;
            this.btn_cancelar.Size = new System.Drawing.Size(156, 41);
            this.btn_cancelar.SplitButton = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_splitbutton.No;
            this.btn_cancelar.SplitDistance = 0;
            this.btn_cancelar.TabIndex = 55;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Title = "";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_guardar
            // 
            this.btn_guardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_guardar.Arrow = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_arrow.None;
            this.btn_guardar.BackColor = System.Drawing.Color.Transparent;
            this.btn_guardar.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_guardar.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_guardar.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_guardar.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_guardar.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_guardar.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_guardar.FadingSpeed = 35;
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_guardar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_guardar.ForeColor = System.Drawing.Color.White;
            this.btn_guardar.GroupPos = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_groupPos.Center;
            this.btn_guardar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_guardar.ImageLocation = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_imagelocation.Center;
            this.btn_guardar.ImageOffset = 5;
            this.btn_guardar.IsPressed = false;
            this.btn_guardar.KeepPress = false;
            this.btn_guardar.Location = new System.Drawing.Point(98, 154);
            this.btn_guardar.MaxImageSize = new System.Drawing.Point(0, 0);
            this.btn_guardar.MenuPos = new System.Drawing.Point(0, 0);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Radius = 6;
            this.btn_guardar.ShowBase = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_showbase.Yes;
            this.btn_guardar.Size = new System.Drawing.Size(156, 41);
            this.btn_guardar.SplitButton = VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV.e_splitbutton.No;
            this.btn_guardar.SplitDistance = 0;
            this.btn_guardar.TabIndex = 56;
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.Title = "";
            this.btn_guardar.UseVisualStyleBackColor = false;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // Name_Mesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(580, 216);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.btn_guardar);
            this.Controls.Add(this.grpMaestro1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Name_Mesa";
            this.Text = "Name_Mesa";
            this.Load += new System.EventHandler(this.Name_Mesa_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.grpMaestro1, 0);
            this.Controls.SetChildIndex(this.btn_guardar, 0);
            this.Controls.SetChildIndex(this.btn_cancelar, 0);
            this.grpMaestro1.ResumeLayout(false);
            this.grpMaestro1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VELRIVEX.Controles.GrpMaestro grpMaestro1;
        private VELRIVEX.Controles.LblMaestro lblMaestro1;
        private VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV btn_cancelar;
        private VELRIVEX.Ambrosia.V1._5.UC.ButtonTPV btn_guardar;
        public VELRIVEX.Controles.TxtMaestro txt_name_mesa;
    }
}
