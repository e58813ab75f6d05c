/*
 * Shows the billing lines passed in lst_detalle in a grid where the cashier ticks lines, changes
 * quantities through a numeric dialog and types a per-unit discount. Load derives a per-unit
 * discount for lines that carry only a percentage, then binds a copy of the list. Because the
 * items are shared, the grid handlers edit the items in lst_detalle directly, finding each one
 * through the hidden ID column. The discount cell works through a chain of handlers: CellEnter
 * starts the edit, EditingControlShowing attaches a key filter for digits and one '.',
 * CellValidating checks the value against the original price, and CellValueChanged recalculates
 * the discount and percentage. Aceptar closes and leaves every edit in place, while Cancelar
 * resets only the quantities before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Language;
using VELRIVEX.Utils;
using DevExpress.XtraEditors;
using VELRIVEX.Controles;
using VELRIVEX.Ambrosia.V1._5.UC;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>
    /// Dialog that lists the lines of lst_detalle so the cashier can choose which to bill. The
    /// lines are edited in place, so the caller sees the changes after Close.
    /// </summary>
    public class Consultar_Documentos : FormEditBase
    {
        private IContainer components;
        private DataGridView dgv_articulos;
        private PanelControl panelControl1;
        private LblMaestro lblMaestro1;
        private SeparatorControl separatorControl1;
        private ButtonTPV btn_aceptar;
        private ButtonTPV btn_cancelar_facturacion;
        /// <summary>
        /// Hidden and read-only, bound to ID. Each grid handler reads this cell to find the row's
        /// item in lst_detalle, so rows and items are tied only by ID.
        /// </summary>
        private DataGridViewTextBoxColumn col_id;
        private DataGridViewTextBoxColumn col_codigo;
        private DataGridViewTextBoxColumn col_artculo;
        private DataGridViewTextBoxColumn col_und;
        /// <summary>
        /// Bound to Descuento_al_Total. This is the column that CellEnter, EditingControlShowing,
        /// CellValidating and CellValueChanged all act on.
        /// </summary>
        private DataGridViewTextBoxColumn col_descuento;
        private DataGridViewTextBoxColumn col_precio;
        private DataGridViewTextBoxColumn col_total;
        /// <summary>
        /// Bound to Det_Seleccion. CellClick flips the item's value directly, since no handler
        /// begins an edit on this column.
        /// </summary>
        private DataGridViewCheckBoxColumn col_seleccion;

        /// <summary>
        /// This must be set before the form loads. Load iterates it without a null check.
        /// </summary>
        public List<Detalle_Facturacion> lst_detalle { get; set; }

        /// <summary>
        /// Builds the controls only. lst_detalle has to be assigned between construction and
        /// showing the form, because Load reads it.
        /// </summary>
        public Consultar_Documentos()
        {
            InitializeComponent();
        }

        private void Consultar_Documentos_Load(object sender, EventArgs e)
        {
            // Cells enter edit mode only through explicit BeginEdit calls, so typing alone never
            // edits a cell.
            dgv_articulos.EditMode = DataGridViewEditMode.EditProgrammatically;
            // Keeps the grid to the eight designer columns. Without this, binding would add a
            // column for each public property of Detalle_Facturacion.
            dgv_articulos.AutoGenerateColumns = false;

            foreach (Detalle_Facturacion item in lst_detalle)
            {
                // A line that has a percentage but no per-unit amount gets its amount derived
                // once. Lines that already have an amount keep it.
                if (item.Det_PorDescuento > 0 && item.Det_Descuento == 0)
                {
                    // For example, an original price of 100 at 10 percent gives a discount of 10.
                    // A total of 236 for 2 units gives 118 per unit, which is 108 after the
                    // discount.
                    double descuento = item.Det_Precio_Original * item.Det_PorDescuento / 100;

                    double precioFinal = item.Det_Total / item.Det_Cantidad;

                    double precioDescontado = precioFinal - descuento;

                    // Det_PorcImpuesto is used as a fraction, so 0.18 divides by 1.18. In the
                    // example, 108 / 1.18 gives about 91.53 before tax.
                    double precioSinIGV = item.Det_Impuesto ? precioDescontado / (item.Det_PorcImpuesto + 1) : precioDescontado;

                    // Continuing the example, a pre-tax price of 100 gives a per-unit discount of
                    // about 8.47. If Det_Cantidad is zero, the double division yields Infinity or
                    // NaN rather than throwing.
                    double descuentoXunidad = item.Det_Precio_SinIGV - precioSinIGV;

                    // A nonzero stored value makes the check above fail, so a later pass over the
                    // same items does not derive the discount again.
                    item.Det_Descuento = descuentoXunidad;
                }

            }

            // The grid binds to a copy of the list, but the items are shared. Edits to an item are
            // visible through both the grid and lst_detalle.
            dgv_articulos.DataSource = lst_detalle.ToList();


        }
       

        private void dgv_articulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was clicked.
            if (e.RowIndex < 0)
                return;

            // Only the checkbox column toggles. Clicks in any other column fall through with no
            // change.
            if (dgv_articulos.Columns[e.ColumnIndex].Name == "col_seleccion")
            {
                // Rows are matched to items through the hidden ID column, so that column must stay
                // in the grid and hold the item's ID.
                Detalle_Facturacion obj = lst_detalle.Find(p => p.ID == dgv_articulos.Rows[e.RowIndex].Cells["col_id"].Value.ToNullInt32());

                // Flips Det_Seleccion on the shared item. Refresh then repaints the grid so the
                // checkbox shows the item's new value.
                if (obj.Det_Seleccion)
                { lst_detalle.Find(p => p.ID == obj.ID).Det_Seleccion = false; }
                else
                { lst_detalle.Find(p => p.ID == obj.ID).Det_Seleccion = true; }
                dgv_articulos.Refresh();


            }
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // Closes without touching the items, so the quantities, discounts and ticks made in
            // the grid stay as edited for the caller.
            this.Close();
        }

        private void dgv_articulos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // CellEnter fires for keyboard and mouse moves alike, so just arriving at a cell in
            // either of these columns triggers its action.
            if (dgv_articulos.Columns[e.ColumnIndex].Name == "col_descuento")
            {
                // Because EditMode is EditProgrammatically, editing has to be started here for the
                // discount column to accept input.
                dgv_articulos.BeginEdit(true);
            }

            if (dgv_articulos.Columns[e.ColumnIndex].Name == "col_und")
            {
                // Entering the Uds cell opens a modal numeric dialog at once. The rest of this
                // branch runs only after that dialog closes.
                Detalle_Facturacion obj = lst_detalle.Find(p => p.ID == dgv_articulos.Rows[e.RowIndex].Cells["col_id"].Value.ToNullInt32());

                // The entered value replaces the line's quantity and marks the line as selected.
                using (Digitar_Utilidad frm = new Digitar_Utilidad())
                {
                    frm.pnlTitle.Caption = "Digite descuento";
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // A value above the current quantity is refused and the line is left
                        // unchanged. For example, with 3 units, entering 5 shows the error and the
                        // quantity stays 3, while entering 2 sets it to 2 and ticks the line.
                        if (frm.txt_result.Text.ToNullDouble() > obj.Det_Cantidad)
                        {
                            SysDialogs.ShowErrorMessage("¡El descuento no puede ser mayor al total a pagar!");
                            return;
                        }

                        lst_detalle.Find(p => p.ID == obj.ID).Det_Cantidad = frm.txt_result.Text.ToNullDouble();
                        lst_detalle.Find(p => p.ID == obj.ID).Det_Seleccion = true;
                        dgv_articulos.Refresh();

                    }
                }
            }
        }

        /// <summary>
        /// Zeroes both discount fields on the row's item, then rebuilds them from Det_Total,
        /// Det_Cantidad and the tax settings.
        /// </summary>
        private void dgv_articulos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_articulos.Columns[e.ColumnIndex].Name == "col_descuento")
            {
                lst_detalle.Find(p => p.ID == dgv_articulos.Rows[e.RowIndex].Cells["col_id"].Value.ToNullInt32()).Det_Descuento = 0;
                lst_detalle.Find(p => p.ID == dgv_articulos.Rows[e.RowIndex].Cells["col_id"].Value.ToNullInt32()).Det_PorDescuento = 0;

                Detalle_Facturacion obj = lst_detalle.Find(p => p.ID == dgv_articulos.Rows[e.RowIndex].Cells["col_id"].Value.ToNullInt32());

                // Both fields were just zeroed, so descuento is 0 here and the result depends only
                // on the line's total, quantity and tax.
                double descuento = obj.Det_Descuento;

                double precioFinal = obj.Det_Total / obj.Det_Cantidad;

                double precioDescontado = precioFinal - descuento;

                double precioSinIGV = obj.Det_Impuesto ? precioDescontado / (obj.Det_PorcImpuesto + 1) : precioDescontado;

                double descuentoXunidad = obj.Det_Precio_SinIGV - precioSinIGV;

                // For example, a Det_Total of 236 over 2 units is 118, or 100 before an 18 percent
                // tax. With a Det_Precio_SinIGV of 110 this gives 10 per unit, and 10 * 100 / 110
                // is about 9.09 percent. A Det_Precio_SinIGV of 0 makes the percentage Infinity or
                // NaN.
                double porcentajeDescuadro = (descuentoXunidad * 100) / obj.Det_Precio_SinIGV;

                lst_detalle.Find(p => p.ID == dgv_articulos.Rows[e.RowIndex].Cells["col_id"].Value.ToNullInt32()).Det_Descuento = descuentoXunidad;

                lst_detalle.Find(p => p.ID == dgv_articulos.Rows[e.RowIndex].Cells["col_id"].Value.ToNullInt32()).Det_PorDescuento = porcentajeDescuadro;


                // Binding an empty list first makes the grid rebind. Assigning the same list
                // instance again would not reload the rows.
                dgv_articulos.DataSource = new List<Detalle_Facturacion>();
                // After this rebind, the grid is bound to lst_detalle itself rather than to the
                // copy made in Load.
                dgv_articulos.DataSource = lst_detalle;
                dgv_articulos.Refresh();



            }
        }

        /// <summary>
        /// Runs before an edited cell is committed. Setting e.Cancel keeps the cell in edit until
        /// the value passes both checks.
        /// </summary>
        private void dgv_articulos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgv_articulos.Columns[e.ColumnIndex].Name == "col_descuento")
            {
                // An empty cell is rejected, so the cashier must type 0 for no discount.
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    dgv_articulos.Rows[e.RowIndex].ErrorText = "Debe digitar un monto o dejarlo en 0 ";
                    e.Cancel = true;
                }


                // The discount per unit cannot exceed the line's original price.
                if (lst_detalle.Find(p => p.ID
                                                == dgv_articulos.Rows[e.RowIndex].Cells["col_id"].Value.ToNullInt32()).Det_Precio_Original < e.FormattedValue.ToString().ToNullDouble())
                {
                    SysDialogs.ShowErrorMessage(Resource.MSG_Descuento_Ingresado_M_Precio);
                    e.Cancel = true;
                }


            }
        }

        private void dgv_articulos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Index 4 is col_descuento in the column order that InitializeComponent adds.
            // Reordering the columns breaks this check.
            if (dgv_articulos.CurrentCell.ColumnIndex == 4)
            {
                // The as cast gives null when the editing control is not a TextBox, and in that
                // case no key filter is attached.
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    //Add subscription to the KeyPress event (the editing box is reused, so once)
                    tb.KeyPress -= new KeyPressEventHandler(Column4_KeyPress);
                    tb.KeyPress += new KeyPressEventHandler(Column4_KeyPress);
                }
            }
        }

        /// <summary>
        /// Only digits, control keys and at most one '.' are accepted. The decimal separator is
        /// fixed to '.' regardless of culture.
        /// </summary>
        private void Column4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Traced: 'a' is blocked by this first check, '5' passes, Backspace passes as a
            // control key, and '.' passes only while the text holds no '.' yet.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }

            if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.')
            { e.Handled = false; }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void btn_cancelar_facturacion_Click(object sender, EventArgs e)
        {

            // Cancel restores only the quantities. Discount and selection changes remain on the
            // items.
            lst_detalle.ForEach(p => p.Det_Cantidad = p.Det_Cantidad_Original);

            this.Close();


        }

        /// <summary>
        /// Disposes the components container when it is present, then lets the base form dispose
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid with its eight bound columns in the order that the index check in
        /// EditingControlShowing relies on. It also sets EditMode to EditProgrammatically, which
        /// Load sets again, and wires the grid, button and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle articuloStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle undStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle descuentoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle precioStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle totalStyle = new DataGridViewCellStyle();
            this.dgv_articulos = new DataGridView();
            this.panelControl1 = new PanelControl();
            this.lblMaestro1 = new LblMaestro();
            this.separatorControl1 = new SeparatorControl();
            this.btn_aceptar = new ButtonTPV();
            this.btn_cancelar_facturacion = new ButtonTPV();
            this.col_id = new DataGridViewTextBoxColumn();
            this.col_codigo = new DataGridViewTextBoxColumn();
            this.col_artculo = new DataGridViewTextBoxColumn();
            this.col_und = new DataGridViewTextBoxColumn();
            this.col_descuento = new DataGridViewTextBoxColumn();
            this.col_precio = new DataGridViewTextBoxColumn();
            this.col_total = new DataGridViewTextBoxColumn();
            this.col_seleccion = new DataGridViewCheckBoxColumn();
            ((ISupportInitialize)(this.dgv_articulos)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Font = new Font("Segoe UI", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnlTitle.Location = new Point(2, 0);
            this.pnlTitle.Padding = new Padding(15, 0, 0, 0);
            this.pnlTitle.Size = new Size(865, 37);
            // 
            // dgv_articulos
            // 
            this.dgv_articulos.AllowUserToAddRows = false;
            this.dgv_articulos.AllowUserToDeleteRows = false;
            this.dgv_articulos.AllowUserToResizeColumns = false;
            this.dgv_articulos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv_articulos.BackgroundColor = Color.White;
            this.dgv_articulos.BorderStyle = BorderStyle.None;
            this.dgv_articulos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv_articulos.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dgv_articulos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(6, 59, 29);
            headerStyle.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.FromArgb(86, 139, 84);
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_articulos.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_articulos.ColumnHeadersHeight = 35;
            this.dgv_articulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_articulos.Columns.AddRange(new DataGridViewColumn[] {
            this.col_id,
            this.col_codigo,
            this.col_artculo,
            this.col_und,
            this.col_descuento,
            this.col_precio,
            this.col_total,
            this.col_seleccion});
            this.dgv_articulos.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv_articulos.EnableHeadersVisualStyles = false;
            this.dgv_articulos.Location = new Point(12, 87);
            this.dgv_articulos.MultiSelect = false;
            this.dgv_articulos.Name = "dgv_articulos";
            this.dgv_articulos.RowHeadersVisible = false;
            this.dgv_articulos.RowHeadersWidth = 85;
            this.dgv_articulos.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.BackColor = Color.White;
            rowsStyle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowsStyle.ForeColor = Color.FromArgb(92, 144, 122);
            rowsStyle.SelectionBackColor = Color.FromArgb(186, 243, 210);
            rowsStyle.SelectionForeColor = Color.FromArgb(92, 144, 122);
            this.dgv_articulos.RowsDefaultCellStyle = rowsStyle;
            this.dgv_articulos.RowTemplate.Height = 35;
            this.dgv_articulos.ScrollBars = ScrollBars.Vertical;
            this.dgv_articulos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgv_articulos.Size = new Size(845, 266);
            this.dgv_articulos.TabIndex = 4;
            this.dgv_articulos.CellClick += new DataGridViewCellEventHandler(this.dgv_articulos_CellClick);
            this.dgv_articulos.CellEnter += new DataGridViewCellEventHandler(this.dgv_articulos_CellEnter);
            this.dgv_articulos.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgv_articulos_CellValidating);
            this.dgv_articulos.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_articulos_CellValueChanged);
            this.dgv_articulos.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgv_articulos_EditingControlShowing);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblMaestro1);
            this.panelControl1.Location = new Point(12, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(845, 39);
            this.panelControl1.TabIndex = 5;
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.AutoSize = true;
            this.lblMaestro1.BackColor = Color.Transparent;
            this.lblMaestro1.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro1.ForeColor = Color.FromArgb(255, 128, 0);
            this.lblMaestro1.Location = new Point(14, 9);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new Size(189, 18);
            this.lblMaestro1.TabIndex = 0;
            this.lblMaestro1.Text = "Seleccione el item  a facturar";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new Point(12, 368);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new Size(758, 23);
            this.separatorControl1.TabIndex = 6;
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_aceptar.Arrow = ButtonTPV.e_arrow.None;
            this.btn_aceptar.BackColor = Color.Transparent;
            this.btn_aceptar.ColorBase = Color.FromArgb(255, 128, 0);
            this.btn_aceptar.ColorBaseStroke = Color.FromArgb(255, 128, 0);
            this.btn_aceptar.ColorOn = Color.FromArgb(255, 128, 0);
            this.btn_aceptar.ColorOnStroke = Color.FromArgb(255, 128, 0);
            this.btn_aceptar.ColorPress = Color.FromArgb(255, 128, 0);
            this.btn_aceptar.ColorPressStroke = Color.FromArgb(255, 128, 0);
            this.btn_aceptar.FadingSpeed = 35;
            this.btn_aceptar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_aceptar.ForeColor = Color.White;
            this.btn_aceptar.GroupPos = ButtonTPV.e_groupPos.Center;
            this.btn_aceptar.ImageAlign = ContentAlignment.BottomCenter;
            this.btn_aceptar.ImageLocation = ButtonTPV.e_imagelocation.Center;
            this.btn_aceptar.ImageOffset = 5;
            this.btn_aceptar.IsPressed = false;
            this.btn_aceptar.KeepPress = false;
            this.btn_aceptar.Location = new Point(12, 397);
            this.btn_aceptar.MaxImageSize = new Point(0, 0);
            this.btn_aceptar.MenuPos = new Point(0, 0);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Radius = 6;
            this.btn_aceptar.ShowBase = ButtonTPV.e_showbase.Yes;
            this.btn_aceptar.Size = new Size(156, 41);
            this.btn_aceptar.SplitButton = ButtonTPV.e_splitbutton.No;
            this.btn_aceptar.SplitDistance = 0;
            this.btn_aceptar.TabIndex = 53;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.Title = "";
            this.btn_aceptar.Click += new EventHandler(this.btn_aceptar_Click);
            // 
            // btn_cancelar_facturacion
            // 
            this.btn_cancelar_facturacion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_cancelar_facturacion.Arrow = ButtonTPV.e_arrow.None;
            this.btn_cancelar_facturacion.BackColor = Color.Transparent;
            this.btn_cancelar_facturacion.ColorBase = Color.FromArgb(255, 128, 0);
            this.btn_cancelar_facturacion.ColorBaseStroke = Color.FromArgb(255, 128, 0);
            this.btn_cancelar_facturacion.ColorOn = Color.FromArgb(255, 128, 0);
            this.btn_cancelar_facturacion.ColorOnStroke = Color.FromArgb(255, 128, 0);
            this.btn_cancelar_facturacion.ColorPress = Color.FromArgb(255, 128, 0);
            this.btn_cancelar_facturacion.ColorPressStroke = Color.FromArgb(255, 128, 0);
            this.btn_cancelar_facturacion.FadingSpeed = 35;
            this.btn_cancelar_facturacion.FlatAppearance.BorderSize = 0;
            this.btn_cancelar_facturacion.FlatStyle = FlatStyle.Flat;
            this.btn_cancelar_facturacion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancelar_facturacion.ForeColor = Color.White;
            this.btn_cancelar_facturacion.GroupPos = ButtonTPV.e_groupPos.Center;
            this.btn_cancelar_facturacion.ImageAlign = ContentAlignment.BottomCenter;
            this.btn_cancelar_facturacion.ImageLocation = ButtonTPV.e_imagelocation.Center;
            this.btn_cancelar_facturacion.ImageOffset = 5;
            this.btn_cancelar_facturacion.IsPressed = false;
            this.btn_cancelar_facturacion.KeepPress = false;
            this.btn_cancelar_facturacion.Location = new Point(687, 397);
            this.btn_cancelar_facturacion.MaxImageSize = new Point(0, 0);
            this.btn_cancelar_facturacion.MenuPos = new Point(0, 0);
            this.btn_cancelar_facturacion.Name = "btn_cancelar_facturacion";
            this.btn_cancelar_facturacion.Radius = 6;
            this.btn_cancelar_facturacion.ShowBase = ButtonTPV.e_showbase.Yes;
            this.btn_cancelar_facturacion.Size = new Size(156, 41);
            this.btn_cancelar_facturacion.SplitButton = ButtonTPV.e_splitbutton.No;
            this.btn_cancelar_facturacion.SplitDistance = 0;
            this.btn_cancelar_facturacion.TabIndex = 53;
            this.btn_cancelar_facturacion.Text = "Cancelar";
            this.btn_cancelar_facturacion.Title = "";
            this.btn_cancelar_facturacion.UseVisualStyleBackColor = false;
            this.btn_cancelar_facturacion.Click += new EventHandler(this.btn_cancelar_facturacion_Click);
            // 
            // col_id
            // 
            this.col_id.DataPropertyName = "ID";
            this.col_id.HeaderText = "ID";
            this.col_id.Name = "col_id";
            this.col_id.ReadOnly = true;
            this.col_id.Resizable = DataGridViewTriState.False;
            this.col_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_id.Visible = false;
            this.col_id.Width = 31;
            // 
            // col_codigo
            // 
            this.col_codigo.DataPropertyName = "Det_Codigo";
            this.col_codigo.HeaderText = "Código";
            this.col_codigo.Name = "col_codigo";
            this.col_codigo.ReadOnly = true;
            this.col_codigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col_artculo
            // 
            this.col_artculo.DataPropertyName = "Det_DesArticulo";
            articuloStyle.Padding = new Padding(1, 5, 1, 5);
            this.col_artculo.DefaultCellStyle = articuloStyle;
            this.col_artculo.HeaderText = "Artículo";
            this.col_artculo.Name = "col_artculo";
            this.col_artculo.ReadOnly = true;
            this.col_artculo.Resizable = DataGridViewTriState.False;
            this.col_artculo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_artculo.Width = 350;
            // 
            // col_und
            // 
            this.col_und.DataPropertyName = "Det_Cantidad";
            undStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            undStyle.Format = "N0";
            undStyle.NullValue = "-";
            undStyle.Padding = new Padding(1, 5, 1, 5);
            this.col_und.DefaultCellStyle = undStyle;
            this.col_und.HeaderText = "Uds";
            this.col_und.Name = "col_und";
            this.col_und.Resizable = DataGridViewTriState.False;
            this.col_und.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_und.Width = 60;
            // 
            // col_descuento
            // 
            this.col_descuento.DataPropertyName = "Descuento_al_Total";
            descuentoStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.col_descuento.DefaultCellStyle = descuentoStyle;
            this.col_descuento.HeaderText = "Des/Und";
            this.col_descuento.Name = "col_descuento";
            this.col_descuento.Resizable = DataGridViewTriState.False;
            this.col_descuento.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col_precio
            // 
            this.col_precio.DataPropertyName = "Det_Precio";
            precioStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            precioStyle.Format = "N2";
            precioStyle.NullValue = "-";
            precioStyle.Padding = new Padding(1, 5, 1, 5);
            this.col_precio.DefaultCellStyle = precioStyle;
            this.col_precio.HeaderText = "Precio";
            this.col_precio.Name = "col_precio";
            this.col_precio.ReadOnly = true;
            this.col_precio.Resizable = DataGridViewTriState.False;
            this.col_precio.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_precio.Width = 90;
            // 
            // col_total
            // 
            this.col_total.DataPropertyName = "Det_Total_";
            totalStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            totalStyle.Format = "N2";
            totalStyle.NullValue = "-";
            totalStyle.Padding = new Padding(1, 5, 1, 5);
            this.col_total.DefaultCellStyle = totalStyle;
            this.col_total.HeaderText = "Total";
            this.col_total.Name = "col_total";
            this.col_total.ReadOnly = true;
            this.col_total.Resizable = DataGridViewTriState.False;
            this.col_total.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_total.Width = 90;
            // 
            // col_seleccion
            // 
            this.col_seleccion.DataPropertyName = "Det_Seleccion";
            this.col_seleccion.HeaderText = "*";
            this.col_seleccion.Name = "col_seleccion";
            this.col_seleccion.Width = 40;
            // 
            // Consultar_Documentos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(869, 450);
            this.ControlBox = false;
            this.Controls.Add(this.btn_cancelar_facturacion);
            this.Controls.Add(this.btn_aceptar);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.dgv_articulos);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Consultar_Documentos";
            this.Text = "Consultar_Documentos";
            this.Load += new EventHandler(this.Consultar_Documentos_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.dgv_articulos, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.separatorControl1, 0);
            this.Controls.SetChildIndex(this.btn_aceptar, 0);
            this.Controls.SetChildIndex(this.btn_cancelar_facturacion, 0);
            ((ISupportInitialize)(this.dgv_articulos)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
