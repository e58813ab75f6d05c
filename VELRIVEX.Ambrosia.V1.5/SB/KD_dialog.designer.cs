namespace VELRIVEX.Ambrosia.V1._5.SB
{
    partial class KD_dialog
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanelItemList = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMaestro1 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_nroPedido = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro2 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_empleado = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro3 = new VELRIVEX.Controles.LblMaestro();
            this.lbl_nroMesa = new VELRIVEX.Controles.LblMaestro();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_empleado);
            this.panel1.Controls.Add(this.lblMaestro2);
            this.panel1.Controls.Add(this.lbl_nroMesa);
            this.panel1.Controls.Add(this.lbl_nroPedido);
            this.panel1.Controls.Add(this.lblMaestro3);
            this.panel1.Controls.Add(this.lblMaestro1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Orange;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 76);
            this.panel1.TabIndex = 0;
            // 
            // flowLayoutPanelItemList
            // 
            this.flowLayoutPanelItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelItemList.ForeColor = System.Drawing.Color.Orange;
            this.flowLayoutPanelItemList.Location = new System.Drawing.Point(0, 76);
            this.flowLayoutPanelItemList.Name = "flowLayoutPanelItemList";
            this.flowLayoutPanelItemList.Size = new System.Drawing.Size(792, 426);
            this.flowLayoutPanelItemList.TabIndex = 1;
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.AutoSize = true;
            this.lblMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro1.ForeColor = System.Drawing.Color.Orange;
            this.lblMaestro1.Location = new System.Drawing.Point(37, 21);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new System.Drawing.Size(79, 13);
            this.lblMaestro1.TabIndex = 0;
            this.lblMaestro1.Text = "Nro. Pedido : ";
            // 
            // lbl_nroPedido
            // 
            this.lbl_nroPedido.AutoSize = true;
            this.lbl_nroPedido.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nroPedido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_nroPedido.ForeColor = System.Drawing.Color.Orange;
            this.lbl_nroPedido.Location = new System.Drawing.Point(122, 21);
            this.lbl_nroPedido.Name = "lbl_nroPedido";
            this.lbl_nroPedido.Size = new System.Drawing.Size(74, 13);
            this.lbl_nroPedido.TabIndex = 1;
            this.lbl_nroPedido.Text = "lblMaestro2";
            // 
            // lblMaestro2
            // 
            this.lblMaestro2.AutoSize = true;
            this.lblMaestro2.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro2.ForeColor = System.Drawing.Color.Orange;
            this.lblMaestro2.Location = new System.Drawing.Point(45, 44);
            this.lblMaestro2.Name = "lblMaestro2";
            this.lblMaestro2.Size = new System.Drawing.Size(71, 13);
            this.lblMaestro2.TabIndex = 0;
            this.lblMaestro2.Text = "Empleado : ";
            // 
            // lbl_empleado
            // 
            this.lbl_empleado.AutoSize = true;
            this.lbl_empleado.BackColor = System.Drawing.Color.Transparent;
            this.lbl_empleado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_empleado.ForeColor = System.Drawing.Color.Orange;
            this.lbl_empleado.Location = new System.Drawing.Point(122, 44);
            this.lbl_empleado.Name = "lbl_empleado";
            this.lbl_empleado.Size = new System.Drawing.Size(74, 13);
            this.lbl_empleado.TabIndex = 1;
            this.lbl_empleado.Text = "lblMaestro2";
            // 
            // lblMaestro3
            // 
            this.lblMaestro3.AutoSize = true;
            this.lblMaestro3.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro3.ForeColor = System.Drawing.Color.Orange;
            this.lblMaestro3.Location = new System.Drawing.Point(333, 21);
            this.lblMaestro3.Name = "lblMaestro3";
            this.lblMaestro3.Size = new System.Drawing.Size(65, 13);
            this.lblMaestro3.TabIndex = 0;
            this.lblMaestro3.Text = "Nro Mesa :";
            // 
            // lbl_nroMesa
            // 
            this.lbl_nroMesa.AutoSize = true;
            this.lbl_nroMesa.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nroMesa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_nroMesa.ForeColor = System.Drawing.Color.Orange;
            this.lbl_nroMesa.Location = new System.Drawing.Point(408, 21);
            this.lbl_nroMesa.Name = "lbl_nroMesa";
            this.lbl_nroMesa.Size = new System.Drawing.Size(74, 13);
            this.lbl_nroMesa.TabIndex = 1;
            this.lbl_nroMesa.Text = "lblMaestro2";
            // 
            // KD_dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(792, 502);
            this.Controls.Add(this.flowLayoutPanelItemList);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "KD_dialog";
            this.Text = "KD_dialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.KD_dialog_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelItemList;
        private VELRIVEX.Controles.LblMaestro lbl_nroPedido;
        private VELRIVEX.Controles.LblMaestro lblMaestro1;
        private VELRIVEX.Controles.LblMaestro lbl_empleado;
        private VELRIVEX.Controles.LblMaestro lblMaestro2;
        private VELRIVEX.Controles.LblMaestro lbl_nroMesa;
        private VELRIVEX.Controles.LblMaestro lblMaestro3;
    }
}
