/*
 * Lets the user choose kitchen comments for one article and returns them as bar-separated text in
 * Array_Comentario. On load, the presets for Id_Articulo are fetched into predeterminado, then
 * CheckComentarios parses the incoming text to tick presets and add custom rows, and the grid is
 * bound to that same list. Row clicks flip an item's Checked flag and rebuild the text from the
 * grid. The manual button appends typed text and parses it again. Guardar rebuilds the text once
 * more and sets DialogResult to OK.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using VELRIVEX.Ambrosia.V1._5.UC;
using VELRIVEX.Business.Almacen;
using VELRIVEX.Business.Servidores;
using VELRIVEX.Control;
using VELRIVEX.Entities.Almacen;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.GlobalForms;
using VELRIVEX.Utils;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>
    /// Shows the pnlTitle it inherits from FormEditBase, which InitializeComponent restyles here.
    /// </summary>
    public class Comentarios_Cocina : FormEditBase
    {
        private System.ComponentModel.IContainer components = null;
        private BehaviorManager behaviorManager1;
        private DataGridView dgv_comentarios;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Coco_Descripcion;
        private DataGridViewCheckBoxXColumn Checked;
        private DataGridViewTextBoxColumn Id_Parent;
        private DataGridViewTextBoxColumn Parent_Descripcion;
        private ButtonTPV btn_guardar;
        private ButtonTPV btn_cancelar;
        private ButtonTPV buttonTPV1;

        public Comentarios_Cocina()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Read only by the Load handler, so it must be set before the form is shown.
        /// </summary>
        public Int32 Id_Articulo { get; set; }
        public Int32 Id_Orden { get; set; }
        /// <summary>
        /// Every comment in this text ends with a bar. The text is both the input when the form
        /// opens and the result the caller reads back.
        /// </summary>
        public String Array_Comentario { get; set; }
        /// <summary>
        /// The grid's data source; the Load handler replaces it, CheckComentarios appends to it and
        /// CellClick changes its items in place.
        /// </summary>
        public List<Comentario_Cocina> predeterminado = new List<Comentario_Cocina>();
        /// <summary>
        /// Presets for Id_Articulo are loaded before the saved text is applied, so that text can
        /// tick them.
        /// </summary>
        private void Comentarios_Cocina_Load(object sender, EventArgs e)
        {
            //Carga los comentarios predeterminados
            predeterminado = Cocina.Consultar_Comentario_Cocina_By_Articulo(Id_Articulo);
            CheckComentarios(Array_Comentario);           
        }
        /// <summary>
        /// Ticks presets named in the bar-separated text and adds any unknown ones as checked rows
        /// under "PERSONALIZADOS".
        /// </summary>
        internal void CheckComentarios(string StrArray)
        {
            // Empty pieces, such as the one after the trailing bar, are skipped below. A null
            // string throws here, so Array_Comentario must be set before the form loads.
            String[] vLista = StrArray.Split('|');
            // Pieces are handled in order, so the grid lists custom comments in the order they
            // first appear in the text.
            for (int i = 0; i < vLista.Length; i++)
            {
                String Comentario = vLista[i];
                if (!String.IsNullOrEmpty(Comentario))
                {
                    // Matching is by exact description text, so a stored comment whose case or
                    // spacing differs from the preset is added again as a custom row.
                    Comentario_Cocina existe = predeterminado.Find(p => p.Coco_Descripcion == Comentario);
                    // A repeated custom comment adds one row: for "Extra ice|Extra ice|", the
                    // first piece adds a row and the second finds that row and ticks it again.
                    if (existe != null)
                    {
                        existe.Checked = true;
                    }
                    else if (existe == null && Comentario != string.Empty)
                    {
                        //No existe en la lista
                        //Se agrega
                        predeterminado.Add(new Comentario_Cocina
                        {
                            Coco_Descripcion = Comentario,
                            Parent_Descripcion = "PERSONALIZADOS",
                            Checked = true
                        });
                    }
                }         
            }
            // Assigning a fresh empty list first forces the grid to rebind; assigning the same
            // list instance again would not show added rows.
            dgv_comentarios.DataSource = new List<Comentario_Cocina>();
            dgv_comentarios.DataSource = predeterminado;
            dgv_comentarios.Refresh();

        }

        private void dgv_comentarios_Click(object sender, EventArgs e)
        {

        }

        private void dgv_comentarios_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgv_comentarios_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // MultiSelect is off and selection is by full row, so index 0 below is the only
            // selected row.
            if (dgv_comentarios.SelectedRows.Count <= 0) return;
            // The comment is the row's own item, since custom comments added in
            // CheckComentarios have no ID set and share the default one.
            Comentario_Cocina comentario_Cocina = (Comentario_Cocina)dgv_comentarios.SelectedRows[0].DataBoundItem;

            // The grid and the check column are read-only, so this handler is the only way a tick
            // changes.
            if (comentario_Cocina.Checked == true)
            {
                comentario_Cocina.Checked = false;
            }
            else
            {
                comentario_Cocina.Checked = true;
            }
            // Keeping the text in step with the ticks matters because the manual-comment button
            // appends to it and parses it again.
            Array_Comentario = ComentariosChecked();

            // Only Checked values changed and no rows were added, so repainting the same list is
            // enough to show the new tick.
            dgv_comentarios.DataSource = predeterminado;
            dgv_comentarios.Refresh();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            this.Close();
            // DialogResult and Array_Comentario are set after Close, so callers read them once the
            // dialog returns.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Array_Comentario  = ComentariosChecked();
        }

        internal string ComentariosChecked()
        {
            String vArray = "";
            // The cast assumes the grid is bound to a List<Comentario_Cocina>; any other data
            // source throws here.
            foreach (Comentario_Cocina item in (List<Comentario_Cocina>)dgv_comentarios.DataSource)
            {
                if (item.Checked == true)
                {
                    // Every checked comment is followed by a bar, e.g. "No salt" and "Well done"
                    // give "No salt|Well done|".
                    vArray = vArray + item.Coco_Descripcion + "|";
                }
            }
            // Returns an empty string when nothing is checked. Split then yields one empty piece,
            // which CheckComentarios skips.
            return vArray;
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Row clicks have already rewritten Array_Comentario, so a caller should check
            // DialogResult before using that text.
            this.Close();
        }

        private void buttonTPV1_Click(object sender, EventArgs e)
        {
            using (Comentario_Manual frmManual = new Comentario_Manual())
            {
                frmManual.ShowDialog();
                // Trim runs before the bar is added, so whitespace-only input adds only "|". Its
                // empty piece is skipped. Text that contains a bar splits into several comments.
                if (frmManual.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The typed text is appended with its own trailing bar, so CheckComentarios
                    // then either ticks a matching preset or adds a custom row.
                    Array_Comentario = Array_Comentario + frmManual.txt_comentario.Text.Trim() + "|";
                }
                // Runs even after a cancel. Parsing the same text again only re-ticks items that
                // are already present, so no rows are duplicated.
                CheckComentarios(Array_Comentario);
            }            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns bind by DataPropertyName to Comentario_Cocina properties, with ID and Id_Parent
        /// hidden, so each grid row stands for one bound item.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Comentarios_Cocina));
            this.behaviorManager1 = new BehaviorManager();
            this.dgv_comentarios = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.Coco_Descripcion = new DataGridViewTextBoxColumn();
            this.Checked = new DataGridViewCheckBoxXColumn();
            this.Id_Parent = new DataGridViewTextBoxColumn();
            this.Parent_Descripcion = new DataGridViewTextBoxColumn();
            this.btn_guardar = new ButtonTPV();
            this.btn_cancelar = new ButtonTPV();
            this.buttonTPV1 = new ButtonTPV();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_comentarios)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Font = new Font("Segoe UI", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnlTitle.Location = new Point(2, 0);
            this.pnlTitle.Size = new Size(656, 47);
            // 
            // dgv_comentarios
            // 
            this.dgv_comentarios.AllowUserToAddRows = false;
            this.dgv_comentarios.AllowUserToDeleteRows = false;
            this.dgv_comentarios.AllowUserToResizeColumns = false;
            this.dgv_comentarios.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv_comentarios.BackgroundColor = Color.White;
            this.dgv_comentarios.BorderStyle = BorderStyle.None;
            this.dgv_comentarios.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv_comentarios.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dgv_comentarios.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(61, 167, 101);
            dataGridViewCellStyle1.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv_comentarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_comentarios.ColumnHeadersHeight = 35;
            this.dgv_comentarios.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_comentarios.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.Coco_Descripcion,
            this.Checked,
            this.Id_Parent,
            this.Parent_Descripcion});
            this.dgv_comentarios.EnableHeadersVisualStyles = false;
            this.dgv_comentarios.Location = new Point(8, 71);
            this.dgv_comentarios.MultiSelect = false;
            this.dgv_comentarios.Name = "dgv_comentarios";
            this.dgv_comentarios.ReadOnly = true;
            this.dgv_comentarios.RowHeadersVisible = false;
            this.dgv_comentarios.RowHeadersWidth = 85;
            this.dgv_comentarios.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(92, 144, 122);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(186, 243, 210);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(92, 144, 122);
            this.dgv_comentarios.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_comentarios.RowTemplate.Height = 35;
            this.dgv_comentarios.RowTemplate.ReadOnly = true;
            this.dgv_comentarios.ScrollBars = ScrollBars.Vertical;
            this.dgv_comentarios.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_comentarios.Size = new Size(642, 344);
            this.dgv_comentarios.TabIndex = 6;
            this.dgv_comentarios.CellClick += new DataGridViewCellEventHandler(this.dgv_comentarios_CellClick);
            this.dgv_comentarios.SelectionChanged += new EventHandler(this.dgv_comentarios_SelectionChanged);
            this.dgv_comentarios.Click += new EventHandler(this.dgv_comentarios_Click);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = DataGridViewTriState.False;
            this.ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            this.ID.Width = 31;
            // 
            // Coco_Descripcion
            // 
            this.Coco_Descripcion.DataPropertyName = "Coco_Descripcion";
            dataGridViewCellStyle3.Padding = new Padding(1, 5, 1, 5);
            this.Coco_Descripcion.DefaultCellStyle = dataGridViewCellStyle3;
            this.Coco_Descripcion.HeaderText = "Comentario";
            this.Coco_Descripcion.Name = "Coco_Descripcion";
            this.Coco_Descripcion.ReadOnly = true;
            this.Coco_Descripcion.Resizable = DataGridViewTriState.False;
            this.Coco_Descripcion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Coco_Descripcion.Width = 500;
            // 
            // Checked
            // 
            this.Checked.Checked = true;
            this.Checked.CheckState = CheckState.Indeterminate;
            this.Checked.CheckValue = "N";
            this.Checked.DataPropertyName = "Checked";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = "-";
            dataGridViewCellStyle4.Padding = new Padding(1, 5, 1, 5);
            this.Checked.DefaultCellStyle = dataGridViewCellStyle4;
            this.Checked.HeaderText = "";
            this.Checked.Name = "Checked";
            this.Checked.ReadOnly = true;
            this.Checked.Resizable = DataGridViewTriState.False;
            this.Checked.Width = 40;
            // 
            // Id_Parent
            // 
            this.Id_Parent.DataPropertyName = "Id_Parent";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "-";
            dataGridViewCellStyle5.Padding = new Padding(1, 5, 1, 5);
            this.Id_Parent.DefaultCellStyle = dataGridViewCellStyle5;
            this.Id_Parent.HeaderText = "Parent";
            this.Id_Parent.Name = "Id_Parent";
            this.Id_Parent.ReadOnly = true;
            this.Id_Parent.Resizable = DataGridViewTriState.False;
            this.Id_Parent.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Id_Parent.Visible = false;
            this.Id_Parent.Width = 70;
            // 
            // Parent_Descripcion
            // 
            this.Parent_Descripcion.DataPropertyName = "Parent_Descripcion";
            this.Parent_Descripcion.HeaderText = "pd";
            this.Parent_Descripcion.Name = "Parent_Descripcion";
            this.Parent_Descripcion.ReadOnly = true;
            this.Parent_Descripcion.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_guardar
            // 
            this.btn_guardar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_guardar.Arrow = ButtonTPV.e_arrow.None;
            this.btn_guardar.BackColor = Color.Transparent;
            this.btn_guardar.ColorBase = Color.FromArgb(255, 128, 0);
            this.btn_guardar.ColorBaseStroke = Color.FromArgb(255, 128, 0);
            this.btn_guardar.ColorOn = Color.FromArgb(255, 128, 0);
            this.btn_guardar.ColorOnStroke = Color.FromArgb(255, 128, 0);
            this.btn_guardar.ColorPress = Color.FromArgb(255, 128, 0);
            this.btn_guardar.ColorPressStroke = Color.FromArgb(255, 128, 0);
            this.btn_guardar.FadingSpeed = 35;
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.FlatStyle = FlatStyle.Flat;
            this.btn_guardar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_guardar.ForeColor = Color.White;
            this.btn_guardar.GroupPos = ButtonTPV.e_groupPos.Center;
            this.btn_guardar.ImageAlign = ContentAlignment.BottomCenter;
            this.btn_guardar.ImageLocation = ButtonTPV.e_imagelocation.Center;
            this.btn_guardar.ImageOffset = 5;
            this.btn_guardar.IsPressed = false;
            this.btn_guardar.KeepPress = false;
            this.btn_guardar.Location = new Point(8, 421);
            this.btn_guardar.MaxImageSize = new Point(0, 0);
            this.btn_guardar.MenuPos = new Point(0, 0);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Radius = 6;
            this.btn_guardar.ShowBase = ButtonTPV.e_showbase.Yes;
            this.btn_guardar.Size = new Size(156, 41);
            this.btn_guardar.SplitButton = ButtonTPV.e_splitbutton.No;
            this.btn_guardar.SplitDistance = 0;
            this.btn_guardar.TabIndex = 52;
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.Title = "";
            this.btn_guardar.UseVisualStyleBackColor = false;
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_cancelar.Arrow = ButtonTPV.e_arrow.None;
            this.btn_cancelar.BackColor = Color.Transparent;
            this.btn_cancelar.ColorBase = Color.FromArgb(255, 128, 0);
            this.btn_cancelar.ColorBaseStroke = Color.FromArgb(255, 128, 0);
            this.btn_cancelar.ColorOn = Color.FromArgb(255, 128, 0);
            this.btn_cancelar.ColorOnStroke = Color.FromArgb(255, 128, 0);
            this.btn_cancelar.ColorPress = Color.FromArgb(255, 128, 0);
            this.btn_cancelar.ColorPressStroke = Color.FromArgb(255, 128, 0);
            this.btn_cancelar.FadingSpeed = 35;
            this.btn_cancelar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancelar.ForeColor = Color.White;
            this.btn_cancelar.GroupPos = ButtonTPV.e_groupPos.Center;
            this.btn_cancelar.ImageAlign = ContentAlignment.BottomCenter;
            this.btn_cancelar.ImageLocation = ButtonTPV.e_imagelocation.Center;
            this.btn_cancelar.ImageOffset = 5;
            this.btn_cancelar.IsPressed = false;
            this.btn_cancelar.KeepPress = false;
            this.btn_cancelar.Location = new Point(492, 421);
            this.btn_cancelar.MaxImageSize = new Point(0, 0);
            this.btn_cancelar.MenuPos = new Point(0, 0);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Radius = 6;
            this.btn_cancelar.ShowBase = ButtonTPV.e_showbase.Yes;
            this.btn_cancelar.Size = new Size(156, 41);
            this.btn_cancelar.SplitButton = ButtonTPV.e_splitbutton.No;
            this.btn_cancelar.SplitDistance = 0;
            this.btn_cancelar.TabIndex = 52;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Title = "";
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            // 
            // buttonTPV1
            // 
            this.buttonTPV1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonTPV1.Arrow = ButtonTPV.e_arrow.None;
            this.buttonTPV1.BackColor = Color.Transparent;
            this.buttonTPV1.ColorBase = Color.FromArgb(255, 128, 0);
            this.buttonTPV1.ColorBaseStroke = Color.FromArgb(255, 128, 0);
            this.buttonTPV1.ColorOn = Color.FromArgb(255, 128, 0);
            this.buttonTPV1.ColorOnStroke = Color.FromArgb(255, 128, 0);
            this.buttonTPV1.ColorPress = Color.FromArgb(255, 128, 0);
            this.buttonTPV1.ColorPressStroke = Color.FromArgb(255, 128, 0);
            this.buttonTPV1.FadingSpeed = 35;
            this.buttonTPV1.FlatAppearance.BorderSize = 0;
            this.buttonTPV1.FlatStyle = FlatStyle.Flat;
            this.buttonTPV1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonTPV1.ForeColor = Color.White;
            this.buttonTPV1.GroupPos = ButtonTPV.e_groupPos.Center;
            this.buttonTPV1.ImageAlign = ContentAlignment.BottomCenter;
            this.buttonTPV1.ImageLocation = ButtonTPV.e_imagelocation.Center;
            this.buttonTPV1.ImageOffset = 5;
            this.buttonTPV1.IsPressed = false;
            this.buttonTPV1.KeepPress = false;
            this.buttonTPV1.Location = new Point(240, 421);
            this.buttonTPV1.MaxImageSize = new Point(0, 0);
            this.buttonTPV1.MenuPos = new Point(0, 0);
            this.buttonTPV1.Name = "buttonTPV1";
            this.buttonTPV1.Radius = 6;
            this.buttonTPV1.ShowBase = ButtonTPV.e_showbase.Yes;
            this.buttonTPV1.Size = new Size(156, 41);
            this.buttonTPV1.SplitButton = ButtonTPV.e_splitbutton.No;
            this.buttonTPV1.SplitDistance = 0;
            this.buttonTPV1.TabIndex = 52;
            this.buttonTPV1.Text = "Comentario Manual";
            this.buttonTPV1.Title = "";
            this.buttonTPV1.UseVisualStyleBackColor = false;
            this.buttonTPV1.Click += new EventHandler(this.buttonTPV1_Click);
            // 
            // Comentarios_Cocina
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(660, 474);
            this.ControlBox = false;
            this.Controls.Add(this.buttonTPV1);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.btn_guardar);
            this.Controls.Add(this.dgv_comentarios);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Comentarios_Cocina";
            this.Text = "Comentarios_Cocina";
            this.Load += new EventHandler(this.Comentarios_Cocina_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.dgv_comentarios, 0);
            this.Controls.SetChildIndex(this.btn_guardar, 0);
            this.Controls.SetChildIndex(this.btn_cancelar, 0);
            this.Controls.SetChildIndex(this.buttonTPV1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_comentarios)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
