namespace VELRIVEX.Ambrosia.V1._5.PV
{
    partial class Cierre_Turno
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
            this.grpMaestro1 = new VELRIVEX.Controles.GrpMaestro();
            this.lblMaestro4 = new VELRIVEX.Controles.LblMaestro();
            this.dtp_fecha = new VELRIVEX.Controles.DtpMaestro();
            this.lblMaestro2 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_trabajador = new VELRIVEX.Controles.CboMaestro();
            this.lblMaestro1 = new VELRIVEX.Controles.LblMaestro();
            this.btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_consultar = new DevExpress.XtraEditors.SimpleButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lblMaestro3 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_turn = new VELRIVEX.Controles.CboMaestro();
            this.grpMaestro1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Size = new System.Drawing.Size(361, 26);
            // 
            // grpMaestro1
            // 
            this.grpMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.grpMaestro1.Controls.Add(this.lblMaestro4);
            this.grpMaestro1.Controls.Add(this.dtp_fecha);
            this.grpMaestro1.Controls.Add(this.lblMaestro2);
            this.grpMaestro1.Controls.Add(this.cbo_trabajador);
            this.grpMaestro1.Controls.Add(this.lblMaestro1);
            this.grpMaestro1.Location = new System.Drawing.Point(8, 30);
            this.grpMaestro1.Name = "grpMaestro1";
            this.grpMaestro1.Size = new System.Drawing.Size(349, 75);
            this.grpMaestro1.TabIndex = 4;
            this.grpMaestro1.TabStop = false;
            this.grpMaestro1.Text = "Consulta de cierre";
            // 
            // lblMaestro4
            // 
            this.lblMaestro4.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMaestro4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro4.Location = new System.Drawing.Point(97, 17);
            this.lblMaestro4.Name = "lblMaestro4";
            this.lblMaestro4.Size = new System.Drawing.Size(244, 26);
            this.lblMaestro4.TabIndex = 4;
            this.lblMaestro4.Text = "TERMIANL 2";
            this.lblMaestro4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtp_fecha
            // 
            this.dtp_fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_fecha.Location = new System.Drawing.Point(97, 47);
            this.dtp_fecha.Name = "dtp_fecha";
            this.dtp_fecha.Size = new System.Drawing.Size(102, 20);
            this.dtp_fecha.TabIndex = 3;
            // 
            // lblMaestro2
            // 
            this.lblMaestro2.AutoSize = true;
            this.lblMaestro2.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro2.Location = new System.Drawing.Point(42, 48);
            this.lblMaestro2.Name = "lblMaestro2";
            this.lblMaestro2.Size = new System.Drawing.Size(46, 13);
            this.lblMaestro2.TabIndex = 2;
            this.lblMaestro2.Text = "Fecha :";
            // 
            // cbo_trabajador
            // 
            this.cbo_trabajador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_trabajador.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_trabajador.FormattingEnabled = true;
            this.cbo_trabajador.Location = new System.Drawing.Point(97, 19);
            this.cbo_trabajador.Name = "cbo_trabajador";
            this.cbo_trabajador.Obligatorio = false;
            this.cbo_trabajador.Size = new System.Drawing.Size(232, 22);
            this.cbo_trabajador.TabIndex = 1;
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.AutoSize = true;
            this.lblMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro1.Location = new System.Drawing.Point(12, 22);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new System.Drawing.Size(76, 13);
            this.lblMaestro1.TabIndex = 0;
            this.lblMaestro1.Text = "Trabajador :";
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_imprimir.Location = new System.Drawing.Point(15, 111);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(86, 33);
            this.btn_imprimir.TabIndex = 5;
            this.btn_imprimir.Text = "Imprimir";
            this.btn_imprimir.Click += new System.EventHandler(this.btn_imprimir_Click);
            // 
            // btn_consultar
            // 
            this.btn_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_consultar.Location = new System.Drawing.Point(107, 111);
            this.btn_consultar.Name = "btn_consultar";
            this.btn_consultar.Size = new System.Drawing.Size(86, 33);
            this.btn_consultar.TabIndex = 6;
            this.btn_consultar.Text = "Consultar";
            this.btn_consultar.Click += new System.EventHandler(this.btn_consultar_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(12, 150);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(341, 361);
            this.richTextBox1.TabIndex = 7;
            this.richTextBox1.Text = "";
            // 
            // lblMaestro3
            // 
            this.lblMaestro3.AutoSize = true;
            this.lblMaestro3.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro3.Location = new System.Drawing.Point(217, 122);
            this.lblMaestro3.Name = "lblMaestro3";
            this.lblMaestro3.Size = new System.Drawing.Size(46, 13);
            this.lblMaestro3.TabIndex = 8;
            this.lblMaestro3.Text = "Turno :";
            // 
            // cbo_turn
            // 
            this.cbo_turn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_turn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_turn.FormattingEnabled = true;
            this.cbo_turn.Location = new System.Drawing.Point(269, 119);
            this.cbo_turn.Name = "cbo_turn";
            this.cbo_turn.Obligatorio = false;
            this.cbo_turn.Size = new System.Drawing.Size(68, 22);
            this.cbo_turn.TabIndex = 9;
            // 
            // Cierre_Turno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(365, 523);
            this.Controls.Add(this.cbo_turn);
            this.Controls.Add(this.lblMaestro3);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btn_consultar);
            this.Controls.Add(this.btn_imprimir);
            this.Controls.Add(this.grpMaestro1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cierre_Turno";
            this.Text = "Cierre_Turno";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Cierre_Turno_FormClosing);
            this.Load += new System.EventHandler(this.Cierre_Turno_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.grpMaestro1, 0);
            this.Controls.SetChildIndex(this.btn_imprimir, 0);
            this.Controls.SetChildIndex(this.btn_consultar, 0);
            this.Controls.SetChildIndex(this.richTextBox1, 0);
            this.Controls.SetChildIndex(this.lblMaestro3, 0);
            this.Controls.SetChildIndex(this.cbo_turn, 0);
            this.grpMaestro1.ResumeLayout(false);
            this.grpMaestro1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private VELRIVEX.Controles.GrpMaestro grpMaestro1;
        private VELRIVEX.Controles.DtpMaestro dtp_fecha;
        private VELRIVEX.Controles.LblMaestro lblMaestro2;
        private VELRIVEX.Controles.CboMaestro cbo_trabajador;
        private VELRIVEX.Controles.LblMaestro lblMaestro1;
        private DevExpress.XtraEditors.SimpleButton btn_imprimir;
        private DevExpress.XtraEditors.SimpleButton btn_consultar;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private VELRIVEX.Controles.LblMaestro lblMaestro3;
        private VELRIVEX.Controles.CboMaestro cbo_turn;
        private VELRIVEX.Controles.LblMaestro lblMaestro4;
    }
}
