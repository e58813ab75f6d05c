namespace VELRIVEX.Ambrosia.V1._5.SB
{
    partial class Mesas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mesas));
            this.pnl_mesas = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_guardar = new DevExpress.XtraEditors.SimpleButton();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.pnlTitle.Caption = "Seleccionar Mesas";
            this.pnlTitle.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Size = new System.Drawing.Size(1012, 47);
            // 
            // pnl_mesas
            // 
            this.pnl_mesas.AutoScroll = true;
            this.pnl_mesas.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_mesas.Location = new System.Drawing.Point(12, 53);
            this.pnl_mesas.Name = "pnl_mesas";
            this.pnl_mesas.Size = new System.Drawing.Size(992, 533);
            this.pnl_mesas.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_mesas.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_mesas.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnl_mesas.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_mesas.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(196)))), ((int)(((byte)(203)))));
            this.pnl_mesas.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_mesas.Style.GradientAngle = 90;
            this.pnl_mesas.TabIndex = 4;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.btn_cancelar);
            this.panel4.Controls.Add(this.btn_guardar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(2, 603);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1012, 77);
            this.panel4.TabIndex = 66;
            // 
            // btn_cancelar
            // 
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
            this.btn_cancelar.Location = new System.Drawing.Point(483, 9);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_cancelar.Size = new System.Drawing.Size(74, 62);
            this.btn_cancelar.TabIndex = 0;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_guardar
            // 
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
            this.btn_guardar.Location = new System.Drawing.Point(367, 9);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_guardar.Size = new System.Drawing.Size(74, 62);
            this.btn_guardar.TabIndex = 0;
            this.btn_guardar.Text = "Aceptar";
            this.btn_guardar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // 
            // Mesas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 682);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnl_mesas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mesas";
            this.Text = "Seleccionar Mesas";
            this.Load += new System.EventHandler(this.Mesas_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.pnl_mesas, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnl_mesas;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;
        private DevExpress.XtraEditors.SimpleButton btn_guardar;
    }
}
