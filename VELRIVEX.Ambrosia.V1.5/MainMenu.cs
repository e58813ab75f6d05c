/*
 * Holds one order in memory: oPedido, sNombre, lMesas and lDetalle, loaded by Id_Pedido, where 0
 * means a new order. Each editing button changes these, then calls Mostrar to rebind the grid and
 * labels and reselect the row that was worked on. Guardar sends the lists to
 * Business.Pedido.Guardar and prints the new comanda. After that it reloads, or closes with OK
 * when shown as a dialog. The static helpers are internal so other windows can reuse the
 * identification, cashing, options, kitchen and user dialogs, and the button and grid builders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VELRIVEX.Control;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.V1._5
{
    /// <summary>
    /// Ventana del pedido: toma uno nuevo o edita el de Id_Pedido (mesas, productos, cantidad o
    /// precio, comentarios de cocina, descuentos), lo graba con su comanda e imprime sus tickets.
    /// Como ventana principal (módulo Ventana) además cobra y abre las opciones del cajero, la
    /// pantalla de cocina y el usuario; abierta como diálogo desde Pendientes_Tipo_1 se cierra al grabar.
    /// </summary>
    public class MainMenu : FormEditBase
    {
        /// <summary>La ventana principal en ejecución.</summary>
        public static Form MainFrom;

        /// <summary>
        /// Set by the caller before showing to edit an existing order, and replaced by the id
        /// Guardar returns.
        /// </summary>
        public int Id_Pedido { get; set; }
        /// <summary>
        /// Null when Id_Pedido has no saved order, and Mostrar then shows NUEVO.
        /// </summary>
        private Orden_Pedido oPedido;
        /// <summary>
        /// Saved as Orpe_Observaciones; required when the order has no table.
        /// </summary>
        private string sNombre = string.Empty;
        private List<Mesas_Atencion> lMesas = new List<Mesas_Atencion>();
        private List<Detalle_Orden_Pedido> lDetalle = new List<Detalle_Orden_Pedido>();

        private ComboBox cbo_piso;
        private Label lbl_pedido;
        private Label lbl_total;
        private DataGridView dgv_detalle;
        private FlowLayoutPanel pnl_pedido;
        private FlowLayoutPanel pnl_menu;
        private SimpleButton btn_mesas, btn_producto, btn_utilidades, btn_comentario, btn_descuento, btn_eliminar, btn_guardar, btn_precuenta, btn_delivery, btn_salir;
        private SimpleButton btn_cobrar, btn_opciones, btn_cocina, btn_usuario, btn_nuevo_usuario, btn_nuevo;

        public MainMenu()
        {
            InitializeComponent();
        }

        #region Eventos
        /// <summary>
        /// Only a non-modal instance registers itself as MainFrom and shows the cashier menu.
        /// Permissions are applied after that visibility is set.
        /// </summary>
        private void MainMenu_Load(object sender, EventArgs e)
        {
            if (!Modal)
            {
                MainFrom = this;
            }
            pnl_menu.Visible = !Modal;
            pnlTitle.Caption = "PEDIDO - " + Program.Terminales.Ter_Descripcion;
            Program.ChangePermissions(pnl_pedido, Name, Globales.sLanguage, pnl_menu);
            cbo_piso.DisplayMember = "Pis_Descripcion";
            cbo_piso.ValueMember = "ID";
            // Floors come from the terminal's branch; the selected floor is passed to the tables
            // dialog.
            cbo_piso.DataSource = Business.Mesas.Consultar_Pisos(Program.Terminales.Id_Sede);
            Cargar_Pedido();
        }

        private void btn_mesas_Click(object sender, EventArgs e)
        {
            // The dialog gets a copy of lMesas, so cancelling leaves the current tables untouched;
            // only OK replaces them.
            using (SB.Mesas f = new SB.Mesas())
            {
                f.nivel = Globales.ToNullInt32(cbo_piso.SelectedValue);
                f.Id_pedido = Id_Pedido;
                f.lSelectedMesas = lMesas.ToList();
                // Inicio for an order not yet saved, Editar for a saved one.
                f.Estado = Id_Pedido == 0 ? Formulario.EEstado.Inicio : Formulario.EEstado.Editar;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    lMesas = f.lSelectedMesas;
                    Mostrar(Fila());
                }
            }
        }

        private void btn_producto_Click(object sender, EventArgs e)
        {
            Entities.Ventas.Terminales t = Program.Terminales;
            using (SB.BuscarProducto f = new SB.BuscarProducto { Id_Almacen = t.Id_Almacen, Id_Lista_Precio = t.Id_ListaPrecio, Id_Sede = t.Id_Sede })
            {
                // A cancelled search or an empty mID adds nothing.
                if (f.ShowDialog(this) != DialogResult.OK || f.mID.Length == 0)
                {
                    return;
                }
                // The article is read with the terminal's warehouse, price list and branch, and
                // the first row is used.
                DataRow a = Business.Articulo.Consultar(Globales.gEmpresaId, 1, "", 0, Globales.ToNullInt32(f.mID), t.Id_Almacen, t.Id_ListaPrecio, t.Id_Sede,
                    0, 0, 0, 0, 0, 0).Rows[0];
                double precio = Globales.ToNullDouble(a["Precio"]);
                // Det_Precio and Det_Precio_Original start equal, with quantity 1.
                lDetalle.Add(new Detalle_Orden_Pedido
                {
                    Id_Articulo = Globales.ToNullInt32(a["ID"]),
                    Det_DesArticulo = Convert.ToString(a["Art_Descripcion"]),
                    Det_Cantidad = 1,
                    Det_Precio = precio,
                    Det_Precio_Original = precio
                });
                // The new line is last, so it becomes the selected row.
                Mostrar(lDetalle.Count - 1);
            }
        }

        private void btn_utilidades_Click(object sender, EventArgs e)
        {
            // Linea already warns when nothing is selected, so each line handler only checks for
            // null.
            Detalle_Orden_Pedido d = Linea();
            if (d != null)
            {
                // Mostrar runs whatever the dialog returns, so any change it made to d is shown.
                using (SB.Utilidades f = new SB.Utilidades { dPedido = d, pnlTitle = { Caption = d.Det_DesArticulo } })
                {
                    f.ShowDialog(this);
                }
                Mostrar(Fila());
            }
        }

        private void btn_comentario_Click(object sender, EventArgs e)
        {
            Detalle_Orden_Pedido d = Linea();
            if (d != null)
            {
                // The comments are replaced only on OK.
                using (SB.Comentarios_Cocina f = new SB.Comentarios_Cocina { Id_Articulo = d.Id_Articulo, Array_Comentario = d.Det_Comentario })
                {
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        d.Det_Comentario = f.Array_Comentario;
                        Mostrar(Fila());
                    }
                }
            }
        }

        private void btn_descuento_Click(object sender, EventArgs e)
        {
            Detalle_Orden_Pedido d = Linea();
            if (d != null)
            {
                // As with Utilidades, the grid is refreshed whatever the dialog returns.
                using (WF.Descuento_Item f = new WF.Descuento_Item { oDetalle = d })
                {
                    f.ShowDialog(this);
                }
                Mostrar(Fila());
            }
        }

        /// <summary>
        /// Una línea aún no grabada sale del pedido; una grabada queda quitada en la base y, si la
        /// configuración lo pide, su anulación se imprime en su impresora de cocina.
        /// </summary>
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            Detalle_Orden_Pedido d = Linea();
            if (d == null)
            {
                return;
            }
            // An ID of 0 marks a line not yet saved, which only leaves the list.
            if (d.ID != 0)
            {
                Business.Pedido.Eliminar_Detalle(d.ID);
                if (Globales.iImprimir_Comandas_Eliminadas == 1)
                {
                    // Reprints only this line, with the cancellation flag true, in the comanda it
                    // belonged to.
                    Impresion.Imprimir_Comanda(Business.Ventas.Comandas.Consultar(Id_Pedido, d.Id_Comanda, d.Id_Articulo), true, new List<Detalle_Orden_Pedido> { d });
                }
            }
            // Remove finds d because the grid is bound to a copy of the list holding the same
            // objects.
            lDetalle.Remove(d);
            // Selection goes back to the first row, since the removed index may no longer exist;
            // an empty list is handled by Mostrar.
            Mostrar(0);
        }

        /// <summary>
        /// Un pedido vacío no se graba; sin mesa se le pide un nombre. El mozo se identifica con su
        /// clave y las líneas nuevas salen a cocina en su comanda.
        /// </summary>
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            if (lDetalle.Count == 0)
            {
                SysDialogs_OP.ShowWarningMessage("Debe agregar al menos un producto al pedido");
                return;
            }
            // A name is asked for only once; after that sNombre stays set for later saves of the
            // same order.
            if (lMesas.Count == 0 && sNombre.Length == 0)
            {
                using (SB.Name_Mesa f = new SB.Name_Mesa { pnlTitle = { Caption = "NOMBRE DEL PEDIDO" } })
                {
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        sNombre = f.txt_name_mesa.Text.Trim();
                    }
                }
                // A cancelled or blank name stops the save before any identification.
                if (sNombre.Length == 0)
                {
                    return;
                }
            }
            // Identification comes after the checks, so the worker is asked only when there is
            // something to save. Program.Empleado set by it becomes the order's employee.
            if (!Identificar(this))
            {
                return;
            }
            int Id_Comanda;
            Orden_Pedido o = new Orden_Pedido { ID = Id_Pedido, Id_Empleado = Program.Empleado.ID, Id_Cliente = Globales.gId_Cliente_Anexo, Orpe_Observaciones = sNombre };
            // Returns the order id, which is new for a new order. Id_Comanda is positive when
            // lines went to a new comanda.
            Id_Pedido = Business.Pedido.Guardar(o, Program.Terminales.ID, Program.Turno_Dia.Id_Turno, lMesas, lDetalle, out Id_Comanda);
            if (Id_Comanda > 0)
            {
                Impresion.Imprimir_Comanda(Business.Ventas.Comandas.Consultar(Id_Pedido, Id_Comanda, 0).First());
            }
            // As a dialog it closes with OK. Otherwise it reloads from the database, so saved
            // lines get their IDs and the order number shows.
            if (Modal)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            Cargar_Pedido();
        }

        private void btn_precuenta_Click(object sender, EventArgs e)
        {
            // Pre-bill, delivery and cashing all need a saved order, since they work only by
            // Id_Pedido.
            if (Grabado())
            {
                Impresion.Imprimir_PreCuenta(Id_Pedido);
            }
        }

        private void btn_delivery_Click(object sender, EventArgs e)
        {
            if (Grabado())
            {
                Impresion.Imprimir_Orden_Delivery(Id_Pedido);
            }
        }

        private void btn_cobrar_Click(object sender, EventArgs e)
        {
            if (Grabado())
            {
                Cobrar(this, Id_Pedido);
                // The order is reread after the cashing dialog; a state of 57 clears the window
                // for a new order.
                if (Business.Pedido.Consultar(Id_Pedido).First().Id_Estado == 57)
                {
                    Limpiar();
                }
            }
        }

        private void btn_nuevo_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos
        private void Limpiar()
        {
            // Reloading with Id_Pedido 0 puts the window back in the new-order state.
            Id_Pedido = 0;
            Cargar_Pedido();
        }

        private void Cargar_Pedido()
        {
            // Every load replaces all four pieces of order state together.
            oPedido = Business.Pedido.Consultar(Id_Pedido).FirstOrDefault();
            sNombre = oPedido == null ? string.Empty : oPedido.Orpe_Observaciones;
            lMesas = Business.Mesas.Consultar_Mesas_Pedido(Id_Pedido);
            lDetalle = Business.Pedido.Consultar_Detalle(Id_Pedido);
            Mostrar(0);
        }

        private void Mostrar(int fila)
        {
            // For example, tables 3 and 5 on a saved order show as "Mesa(s): 3, 5" followed by the
            // order name.
            lbl_pedido.Text = string.Format("Pedido: {0}   Mesa(s): {1}   {2}", oPedido == null ? "NUEVO" : oPedido.Orpe_NroCorrelativo.ToString(),
                string.Join(", ", lMesas.Select(p => p.Mes_NroMesa)), sNombre);
            lbl_total.Text = "Total: " + lDetalle.Sum(p => p.Det_Total_Pedido).ToString("N2");
            // A fresh list each time makes the grid see added and removed lines; the items are the
            // same objects as in lDetalle.
            dgv_detalle.DataSource = lDetalle.ToList();
            // Skips selection when the row index is past the end, for example on an empty order.
            if (fila < dgv_detalle.Rows.Count)
            {
                dgv_detalle.CurrentCell = dgv_detalle.Rows[fila].Cells[0];
            }
        }

        private int Fila()
        {
            // 0 when no row is current.
            return dgv_detalle.CurrentRow == null ? 0 : dgv_detalle.CurrentRow.Index;
        }

        private Detalle_Orden_Pedido Linea()
        {
            Detalle_Orden_Pedido d = dgv_detalle.CurrentRow == null ? null : dgv_detalle.CurrentRow.DataBoundItem as Detalle_Orden_Pedido;
            if (d == null)
            {
                SysDialogs_OP.ShowWarningMessage("Seleccione un producto del pedido");
            }
            return d;
        }

        private bool Grabado()
        {
            // Id_Pedido 0 warns and returns false.
            if (Id_Pedido == 0)
            {
                SysDialogs_OP.ShowWarningMessage("Debe grabar el pedido");
            }
            return Id_Pedido != 0;
        }

        /// <summary>El trabajador se identifica con su clave (queda en Program.Empleado).</summary>
        internal static bool Identificar(IWin32Window owner)
        {
            using (SB.Clave_Operaciones f = new SB.Clave_Operaciones { pnlTitle = { Caption = "IDENTIFICACIÓN" } })
            {
                return f.ShowDialog(owner) == DialogResult.OK;
            }
        }

        /// <summary>El cajero identificado cobra el pedido en moneda local.</summary>
        internal static void Cobrar(IWin32Window owner, int Id_Pedido)
        {
            if (Identificar(owner))
            {
                // The identified worker becomes the cashier before the cashing window opens.
                Program.Id_Cajero = Program.Empleado.ID;
                using (WF.Cobrar f = new WF.Cobrar { Id_Pedido = Id_Pedido, nNameMoneda = Globales.Moneda_nombre, nNameMoneda_II = Globales.Moneda_Simbolo,
                    mId_Moneda = Globales.i_Moneda, Estado = EEstado.Nuevo, pnlTitle = { Caption = "COBRAR" } })
                {
                    f.ShowDialog(owner);
                }
            }
        }

        internal static void Opciones(IWin32Window owner)
        {
            if (Identificar(owner))
            {
                using (SB.Opciones f = new SB.Opciones { Id_Empleado = Program.Empleado.ID, pnlTitle = { Caption = "OPCIONES" } })
                {
                    f.ShowDialog(owner);
                }
            }
        }

        internal static void Cocina(IWin32Window owner)
        {
            using (SB.Kitchen_Display f = new SB.Kitchen_Display())
            {
                f.ShowDialog(owner);
            }
        }

        /// <summary>Los datos del usuario que inició sesión, o un usuario nuevo.</summary>
        internal static void Usuario(IWin32Window owner, EEstado Estado = EEstado.Modificado)
        {
            // Nuevo opens an empty user with id 0; the default Modificado opens the logged-in
            // user.
            using (Administracion.Usuario f = new Administracion.Usuario { Estado = Estado, UsuarioId = Estado == EEstado.Nuevo ? 0 : Globales.gUsuarioId })
            {
                f.ShowDialog(owner);
            }
        }

        internal static SimpleButton Boton(Panel panel, string nombre, EventHandler click)
        {
            // Buttons get a fixed 120x52 size and no text here; the Name given is the one the
            // permission call receives.
            SimpleButton b = new SimpleButton { Name = nombre, Size = new Size(120, 52), Margin = new Padding(4) };
            b.Click += click;
            panel.Controls.Add(b);
            return b;
        }

        /// <summary>Grilla de solo lectura con una columna por cada par propiedad, título.</summary>
        internal static DataGridView Grilla(params string[] columnas)
        {
            DataGridView g = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = Color.White
            };
            // columnas holds property and title pairs: ("Det_Cantidad", "Cant.") gives column
            // col_Det_Cantidad, bound to Det_Cantidad and headed Cant.
            for (int i = 0; i < columnas.Length; i += 2)
            {
                g.Columns.Add(new DataGridViewTextBoxColumn { Name = "col_" + columnas[i], DataPropertyName = columnas[i], HeaderText = columnas[i + 1] });
            }
            return g;
        }
        #endregion

        /// <summary>
        /// Docking is laid out from the back of the z-order, so the title is sent to the back to
        /// dock first. The grid is brought to the front to dock last and fill what the top, right
        /// and bottom panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            cbo_piso = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            lbl_pedido = new Label { AutoSize = true, Margin = new Padding(12, 6, 12, 0) };
            lbl_total = new Label { AutoSize = true, Margin = new Padding(12, 6, 12, 0), Font = new Font("Tahoma", 9.75F, FontStyle.Bold) };
            FlowLayoutPanel pnl_datos = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(6) };
            pnl_datos.Controls.AddRange(new System.Windows.Forms.Control[] { cbo_piso, lbl_pedido, lbl_total });
            dgv_detalle = Grilla("Det_DesArticulo", "Producto", "Det_Cantidad", "Cant.", "Det_Precio", "Precio", "Det_ImpDescuento", "Dscto.",
                "Det_Total_Pedido", "Total", "Det_Comentario", "Comentario");
            pnl_pedido = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 264, Padding = new Padding(4) };
            pnl_menu = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 64, Padding = new Padding(4) };
            btn_mesas = Boton(pnl_pedido, "btn_mesas", btn_mesas_Click);
            btn_producto = Boton(pnl_pedido, "btn_producto", btn_producto_Click);
            btn_utilidades = Boton(pnl_pedido, "btn_utilidades", btn_utilidades_Click);
            btn_comentario = Boton(pnl_pedido, "btn_comentario", btn_comentario_Click);
            btn_descuento = Boton(pnl_pedido, "btn_descuento", btn_descuento_Click);
            btn_eliminar = Boton(pnl_pedido, "btn_eliminar", btn_eliminar_Click);
            btn_guardar = Boton(pnl_pedido, "btn_guardar", btn_guardar_Click);
            btn_precuenta = Boton(pnl_pedido, "btn_precuenta", btn_precuenta_Click);
            btn_delivery = Boton(pnl_pedido, "btn_delivery", btn_delivery_Click);
            btn_salir = Boton(pnl_pedido, "btn_salir", btn_salir_Click);
            btn_cobrar = Boton(pnl_menu, "btn_cobrar", btn_cobrar_Click);
            btn_opciones = Boton(pnl_menu, "btn_opciones", (s, e) => Opciones(this));
            btn_cocina = Boton(pnl_menu, "btn_cocina", (s, e) => Cocina(this));
            btn_usuario = Boton(pnl_menu, "btn_usuario", (s, e) => Usuario(this));
            btn_nuevo_usuario = Boton(pnl_menu, "btn_nuevo_usuario", (s, e) => Usuario(this, EEstado.Nuevo));
            btn_nuevo = Boton(pnl_menu, "btn_nuevo", btn_nuevo_Click);
            Controls.AddRange(new System.Windows.Forms.Control[] { dgv_detalle, pnl_datos, pnl_pedido, pnl_menu });
            pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            pnlTitle.SendToBack();
            dgv_detalle.BringToFront();
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1000, 640);
            Name = "MainMenu";
            Text = "Ambrosia";
            Load += MainMenu_Load;
        }
    }
}
