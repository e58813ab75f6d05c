using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VELRIVEX.Control;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>
    /// Pedidos abiertos de la terminal. El módulo Pendientes los toma y edita en MainMenu; el módulo
    /// Caja los cobra y abre las opciones del cajero. Cada módulo muestra los botones que la base
    /// nombra para "Pendientes_Tipo_1_{módulo}".
    /// </summary>
    public class Pendientes_Tipo_1 : FormEditBase
    {
        private readonly int iModulo;
        private DataGridView dgv_pedidos;
        private FlowLayoutPanel pnl_botones;
        private SimpleButton btn_nuevo, btn_editar, btn_precuenta, btn_cobrar, btn_opciones, btn_cocina, btn_usuario, btn_nuevo_usuario, btn_actualizar, btn_salir;

        public Pendientes_Tipo_1(int modulo)
        {
            iModulo = modulo;
            InitializeComponent();
            if (modulo == (int)TipoModulos.Caja && AppConfig.XML_Parameter.Pantalla_FULL)
            {
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
        }

        #region Eventos
        private void Pendientes_Tipo_1_Load(object sender, EventArgs e)
        {
            MainMenu.MainFrom = this;
            pnlTitle.Caption = string.Format("PEDIDOS PENDIENTES - {0}", Program.Terminales.Ter_Descripcion);
            Program.ChangePermissions(pnl_botones, Name + "_" + (TipoModulos)iModulo, Globales.sLanguage);
            Refrescar();
        }

        private void btn_editar_Click(object sender, EventArgs e)
        {
            int id = Pedido_Seleccionado();
            if (id > 0)
            {
                Editar(id);
            }
        }

        private void btn_precuenta_Click(object sender, EventArgs e)
        {
            int id = Pedido_Seleccionado();
            if (id > 0)
            {
                Impresion.Imprimir_PreCuenta(id);
            }
        }

        private void btn_cobrar_Click(object sender, EventArgs e)
        {
            int id = Pedido_Seleccionado();
            if (id > 0)
            {
                MainMenu.Cobrar(this, id);
                Refrescar();
            }
        }
        #endregion

        #region Metodos
        private void Refrescar()
        {
            dgv_pedidos.DataSource = Business.Pedido.Consultar_Pendientes(Program.Terminales.ID);
        }

        private int Pedido_Seleccionado()
        {
            Entities.Ventas.Orden_Pedido o = dgv_pedidos.CurrentRow == null ? null : dgv_pedidos.CurrentRow.DataBoundItem as Entities.Ventas.Orden_Pedido;
            if (o == null)
            {
                SysDialogs_OP.ShowWarningMessage("Seleccione un pedido");
                return 0;
            }
            return o.ID;
        }

        private void Editar(int Id_Pedido)
        {
            using (MainMenu f = new MainMenu { Id_Pedido = Id_Pedido })
            {
                f.ShowDialog(this);
            }
            Refrescar();
        }
        #endregion

        private void InitializeComponent()
        {
            dgv_pedidos = MainMenu.Grilla("Orpe_NroCorrelativo", "Pedido", "sNroMesas", "Mesa(s)", "Orpe_Observaciones", "Nombre", "ApellidosNombres", "Mozo");
            pnl_botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 64, Padding = new Padding(4) };
            btn_nuevo = MainMenu.Boton(pnl_botones, "btn_nuevo", (s, e) => Editar(0));
            btn_editar = MainMenu.Boton(pnl_botones, "btn_editar", btn_editar_Click);
            btn_precuenta = MainMenu.Boton(pnl_botones, "btn_precuenta", btn_precuenta_Click);
            btn_cobrar = MainMenu.Boton(pnl_botones, "btn_cobrar", btn_cobrar_Click);
            btn_opciones = MainMenu.Boton(pnl_botones, "btn_opciones", (s, e) => MainMenu.Opciones(this));
            btn_cocina = MainMenu.Boton(pnl_botones, "btn_cocina", (s, e) => MainMenu.Cocina(this));
            btn_usuario = MainMenu.Boton(pnl_botones, "btn_usuario", (s, e) => MainMenu.Usuario(this));
            btn_nuevo_usuario = MainMenu.Boton(pnl_botones, "btn_nuevo_usuario", (s, e) => MainMenu.Usuario(this, EEstado.Nuevo));
            btn_actualizar = MainMenu.Boton(pnl_botones, "btn_actualizar", (s, e) => Refrescar());
            btn_salir = MainMenu.Boton(pnl_botones, "btn_salir", (s, e) => Close());
            Controls.AddRange(new System.Windows.Forms.Control[] { dgv_pedidos, pnl_botones });
            pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            pnlTitle.SendToBack();
            dgv_pedidos.BringToFront();
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1000, 600);
            Name = "Pendientes_Tipo_1";
            Text = "Ambrosia";
            Load += Pendientes_Tipo_1_Load;
        }
    }
}
