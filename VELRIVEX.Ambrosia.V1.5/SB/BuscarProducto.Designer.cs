namespace VELRIVEX.Ambrosia.V1._5.SB
{
    partial class BuscarProducto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_teclado = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_guardar = new DevExpress.XtraEditors.SimpleButton();
            this.lblMaestro28 = new VELRIVEX.Controles.LblMaestro();
            this.txt_buscar = new VELRIVEX.Controles.TxtMaestro(this.components);
            this.grv_Catalogo = new System.Windows.Forms.DataGridView();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_artculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_und = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Catalogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Size = new System.Drawing.Size(1124, 37);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.btn_teclado);
            this.panel4.Controls.Add(this.btn_cancelar);
            this.panel4.Controls.Add(this.btn_guardar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(2, 468);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1124, 71);
            this.panel4.TabIndex = 66;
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
            this.btn_cancelar.Location = new System.Drawing.Point(1033, 6);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_cancelar.Size = new System.Drawing.Size(74, 62);
            this.btn_cancelar.TabIndex = 0;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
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
            this.btn_guardar.Location = new System.Drawing.Point(948, 6);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_guardar.Size = new System.Drawing.Size(74, 62);
            this.btn_guardar.TabIndex = 0;
            this.btn_guardar.Text = "Aceptar";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // lblMaestro28
            // 
            this.lblMaestro28.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro28.AutoSize = true;
            this.lblMaestro28.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro28.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro28.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro28.Location = new System.Drawing.Point(36, 50);
            this.lblMaestro28.Name = "lblMaestro28";
            this.lblMaestro28.Size = new System.Drawing.Size(75, 20);
            this.lblMaestro28.TabIndex = 76;
            this.lblMaestro28.Text = "BUSCAR :";
            // 
            // txt_buscar
            // 
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(157, 54);
            this.txt_buscar.Mayusculas = false;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NroDecimales = 0;
            this.txt_buscar.Obligatorio = false;
            this.txt_buscar.Size = new System.Drawing.Size(952, 26);
            this.txt_buscar.TabIndex = 75;
            this.txt_buscar.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Alfanumerico;
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_buscar_TextChanged);
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_buscar_KeyDown);
            // 
            // grv_Catalogo
            // 
            this.grv_Catalogo.AllowUserToAddRows = false;
            this.grv_Catalogo.AllowUserToDeleteRows = false;
            this.grv_Catalogo.AllowUserToResizeColumns = false;
            this.grv_Catalogo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.grv_Catalogo.BackgroundColor = System.Drawing.Color.White;
            this.grv_Catalogo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grv_Catalogo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grv_Catalogo.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grv_Catalogo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(59)))), ((int)(((byte)(29)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(139)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grv_Catalogo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grv_Catalogo.ColumnHeadersHeight = 35;
            this.grv_Catalogo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grv_Catalogo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_id,
            this.col_codigo,
            this.col_artculo,
            this.col_und,
            this.col_precio});
            this.grv_Catalogo.EnableHeadersVisualStyles = false;
            this.grv_Catalogo.Location = new System.Drawing.Point(13, 92);
            this.grv_Catalogo.MultiSelect = false;
            this.grv_Catalogo.Name = "grv_Catalogo";
            this.grv_Catalogo.ReadOnly = true;
            this.grv_Catalogo.RowHeadersVisible = false;
            this.grv_Catalogo.RowHeadersWidth = 85;
            this.grv_Catalogo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(144)))), ((int)(((byte)(122)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(243)))), ((int)(((byte)(210)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(144)))), ((int)(((byte)(122)))));
            this.grv_Catalogo.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grv_Catalogo.RowTemplate.Height = 35;
            this.grv_Catalogo.RowTemplate.ReadOnly = true;
            this.grv_Catalogo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grv_Catalogo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grv_Catalogo.Size = new System.Drawing.Size(1104, 351);
            this.grv_Catalogo.TabIndex = 74;
            this.grv_Catalogo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grv_Catalogo_CellClick);
            // 
            // col_id
            // 
            this.col_id.DataPropertyName = "ID";
            this.col_id.HeaderText = "ID";
            this.col_id.Name = "col_id";
            this.col_id.ReadOnly = true;
            this.col_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_id.Visible = false;
            this.col_id.Width = 31;
            // 
            // col_codigo
            // 
            this.col_codigo.DataPropertyName = "Art_Codigo";
            this.col_codigo.HeaderText = "Código";
            this.col_codigo.Name = "col_codigo";
            this.col_codigo.ReadOnly = true;
            this.col_codigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_codigo.Width = 150;
            // 
            // col_artculo
            // 
            this.col_artculo.DataPropertyName = "Art_Descripcion";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(1, 5, 1, 5);
            this.col_artculo.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_artculo.HeaderText = "Descripción";
            this.col_artculo.Name = "col_artculo";
            this.col_artculo.ReadOnly = true;
            this.col_artculo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_artculo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_artculo.Width = 450;
            // 
            // col_und
            // 
            this.col_und.DataPropertyName = "Lin_Nombre";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = "-";
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(1, 5, 1, 5);
            this.col_und.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_und.HeaderText = "Línea";
            this.col_und.Name = "col_und";
            this.col_und.ReadOnly = true;
            this.col_und.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_und.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_und.Width = 250;
            // 
            // col_precio
            // 
            this.col_precio.DataPropertyName = "Stock_Actual";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "-";
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(1, 5, 1, 5);
            this.col_precio.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_precio.HeaderText = "Stock Actual";
            this.col_precio.Name = "col_precio";
            this.col_precio.ReadOnly = true;
            this.col_precio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_precio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_precio.Width = 200;
            // 
            // BuscarProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1128, 541);
            this.Controls.Add(this.lblMaestro28);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grv_Catalogo);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuscarProducto";
            this.Text = "BuscarProducto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BuscarProducto_FormClosing);
            this.Load += new System.EventHandler(this.BuscarProducto_Load);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.grv_Catalogo, 0);
            this.Controls.SetChildIndex(this.txt_buscar, 0);
            this.Controls.SetChildIndex(this.lblMaestro28, 0);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_Catalogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btn_teclado;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;
        private DevExpress.XtraEditors.SimpleButton btn_guardar;
        private System.Windows.Forms.DataGridView grv_Catalogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_artculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_und;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_precio;
        private Controles.LblMaestro lblMaestro28;
        private Controles.TxtMaestro txt_buscar;
    }
}
