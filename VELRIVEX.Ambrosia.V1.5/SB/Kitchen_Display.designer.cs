namespace VELRIVEX.Ambrosia.V1._5.SB
{
    partial class Kitchen_Display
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
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanelItemList = new System.Windows.Forms.FlowLayoutPanel();
            this.tmr_refres = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // flowLayoutPanelItemList
            // 
            this.flowLayoutPanelItemList.BackColor = System.Drawing.Color.Black;
            this.flowLayoutPanelItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelItemList.ForeColor = System.Drawing.Color.Orange;
            this.flowLayoutPanelItemList.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelItemList.Name = "flowLayoutPanelItemList";
            this.flowLayoutPanelItemList.Size = new System.Drawing.Size(1114, 654);
            this.flowLayoutPanelItemList.TabIndex = 0;
            // 
            // tmr_refres
            // 
            this.tmr_refres.Tick += new System.EventHandler(this.tmr_refres_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 800;
            this.toolTip1.AutoPopDelay = 29000;
            this.toolTip1.BackColor = System.Drawing.Color.OliveDrab;
            this.toolTip1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.toolTip1.InitialDelay = 1;
            this.toolTip1.ReshowDelay = 1;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // Kitchen_Display
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 654);
            this.Controls.Add(this.flowLayoutPanelItemList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Kitchen_Display";
            this.Text = "Kitchen_Display";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Kitchen_Display_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelItemList;
        private System.Windows.Forms.Timer tmr_refres;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
