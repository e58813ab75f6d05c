namespace VELRIVEX.Ambrosia.V1._5.PV
{
    partial class Duplicado_Documento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Duplicado_Documento));
            this.grv_listado = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lnk_Print = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lnk_Editar = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.lnk_Anular = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.lnk_Delete = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.btn_cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_total = new VELRIVEX.Controles.LblMaestro();
            this.lbl_t_simbolo = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro28 = new VELRIVEX.Controles.LblMaestro();
            ((System.ComponentModel.ISupportInitialize)(this.grv_listado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Print)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Editar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Anular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Delete)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Size = new System.Drawing.Size(928, 26);
            // 
            // grv_listado
            // 
            this.grv_listado.Location = new System.Drawing.Point(7, 33);
            this.grv_listado.LookAndFeel.SkinName = "Blue";
            this.grv_listado.MainView = this.gridView1;
            this.grv_listado.Name = "grv_listado";
            this.grv_listado.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lnk_Editar,
            this.lnk_Anular,
            this.lnk_Delete,
            this.lnk_Print});
            this.grv_listado.Size = new System.Drawing.Size(917, 331);
            this.grv_listado.TabIndex = 35;
            this.grv_listado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn12,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView1.GridControl = this.grv_listado;
            this.gridView1.GroupPanelText = "LISTADO DE FACTURAS";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Documento";
            this.gridColumn2.FieldName = "Vent_Serie";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", "{0:N2}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 117;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Correlativo";
            this.gridColumn3.FieldName = "Vent_Correlativo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 82;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Fecha";
            this.gridColumn4.FieldName = "Vent_FechaDoc";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 95;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nombre / Razón Social";
            this.gridColumn5.FieldName = "Vent_Descripcion";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 312;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Total";
            this.gridColumn6.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Vent_Total";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 62;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Moneda";
            this.gridColumn7.FieldName = "Vent_NroGuias";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 30;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Estado";
            this.gridColumn8.FieldName = "Vent_Periodo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 87;
            // 
            // gridColumn12
            // 
            this.gridColumn12.ColumnEdit = this.lnk_Print;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            this.gridColumn12.Width = 24;
            // 
            // lnk_Print
            // 
            this.lnk_Print.AutoHeight = false;
            this.lnk_Print.Image = ((System.Drawing.Image)(resources.GetObject("lnk_Print.Image")));
            this.lnk_Print.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lnk_Print.Name = "lnk_Print";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Tipo pago";
            this.gridColumn9.FieldName = "Pag_Descripcion";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 66;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "*";
            this.gridColumn10.ColumnEdit = this.lnk_Editar;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Width = 38;
            // 
            // lnk_Editar
            // 
            this.lnk_Editar.AutoHeight = false;
            this.lnk_Editar.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lnk_Editar.Name = "lnk_Editar";
            // 
            // lnk_Anular
            // 
            this.lnk_Anular.AutoHeight = false;
            this.lnk_Anular.Image = ((System.Drawing.Image)(resources.GetObject("lnk_Anular.Image")));
            this.lnk_Anular.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lnk_Anular.Name = "lnk_Anular";
            // 
            // lnk_Delete
            // 
            this.lnk_Delete.AutoHeight = false;
            this.lnk_Delete.Image = ((System.Drawing.Image)(resources.GetObject("lnk_Delete.Image")));
            this.lnk_Delete.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lnk_Delete.Name = "lnk_Delete";
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cancelar.Location = new System.Drawing.Point(12, 377);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(90, 32);
            this.btn_cancelar.TabIndex = 36;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // lbl_total
            // 
            this.lbl_total.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_total.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_total.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_total.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_total.Location = new System.Drawing.Point(713, 379);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(196, 35);
            this.lbl_total.TabIndex = 39;
            this.lbl_total.Text = "121,000.00";
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_t_simbolo
            // 
            this.lbl_t_simbolo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_t_simbolo.AutoSize = true;
            this.lbl_t_simbolo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_t_simbolo.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_t_simbolo.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_t_simbolo.Location = new System.Drawing.Point(673, 385);
            this.lbl_t_simbolo.Name = "lbl_t_simbolo";
            this.lbl_t_simbolo.Size = new System.Drawing.Size(34, 24);
            this.lbl_t_simbolo.TabIndex = 38;
            this.lbl_t_simbolo.Text = "S/.";
            // 
            // lblMaestro28
            // 
            this.lblMaestro28.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaestro28.AutoSize = true;
            this.lblMaestro28.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro28.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro28.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro28.Location = new System.Drawing.Point(588, 385);
            this.lblMaestro28.Name = "lblMaestro28";
            this.lblMaestro28.Size = new System.Drawing.Size(79, 24);
            this.lblMaestro28.TabIndex = 37;
            this.lblMaestro28.Text = "TOTAL :";
            // 
            // Duplicado_Documento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(932, 431);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.lbl_t_simbolo);
            this.Controls.Add(this.lblMaestro28);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.grv_listado);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Duplicado_Documento";
            this.Text = "Duplicado_Documento";
            this.Load += new System.EventHandler(this.Duplicado_Documento_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.grv_listado, 0);
            this.Controls.SetChildIndex(this.btn_cancelar, 0);
            this.Controls.SetChildIndex(this.lblMaestro28, 0);
            this.Controls.SetChildIndex(this.lbl_t_simbolo, 0);
            this.Controls.SetChildIndex(this.lbl_total, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grv_listado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Print)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Editar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Anular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Delete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grv_listado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit lnk_Print;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit lnk_Editar;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit lnk_Anular;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit lnk_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_cancelar;
        public VELRIVEX.Controles.LblMaestro lbl_total;
        public VELRIVEX.Controles.LblMaestro lbl_t_simbolo;
        private VELRIVEX.Controles.LblMaestro lblMaestro28;
    }
}
