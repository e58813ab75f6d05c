using System.Drawing;
using System.Windows.Forms;
using VELRIVEX.Entities.Ventas;

namespace VELRIVEX.Ambrosia.V1._5.UC
{
    /// <summary>
    /// Una mesa en SB.Mesas: su número y si está libre u ocupada (por un pedido). Un clic
    /// (onClicked) la marca o desmarca como elegida. Los clics en las etiquetas no se pasan a la
    /// mesa desde aquí: Mesas los conecta.
    /// </summary>
    public class Button_Mesa : UserControl
    {
        private static readonly Color ColorLibre = Color.FromArgb(43, 186, 104);
        private static readonly Color ColorOcupada = Color.FromArgb(255, 128, 0);
        private static readonly Color ColorElegida = Color.FromArgb(6, 59, 28);

        public Label lbl_numero;
        private Label lbl_estado;

        public Button_Mesa()
        {
            lbl_numero = new Label();
            lbl_numero.Dock = DockStyle.Fill;
            lbl_numero.TextAlign = ContentAlignment.MiddleCenter;
            lbl_numero.Font = new Font("Segoe UI", 20F, FontStyle.Bold);
            lbl_numero.ForeColor = Color.White;

            lbl_estado = new Label();
            lbl_estado.Dock = DockStyle.Bottom;
            lbl_estado.Height = 22;
            lbl_estado.TextAlign = ContentAlignment.MiddleCenter;
            lbl_estado.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            lbl_estado.ForeColor = Color.White;

            Controls.Add(lbl_numero);
            Controls.Add(lbl_estado);
            BorderStyle = BorderStyle.FixedSingle;
            Cursor = Cursors.Hand;
            BackColor = ColorLibre;
        }

        public Mesas_Atencion data { get; set; }

        public bool isSelected { get; private set; }

        public Orden_Pedido.MesaEstado Estado
        {
            get
            {
                return data != null && data.Id_OrdenPedido > 0 ? Orden_Pedido.MesaEstado.Ocupada : Orden_Pedido.MesaEstado.Libre;
            }
        }

        /// <summary>
        /// Vuelve a pintar la mesa según data.
        /// </summary>
        public void UpdateData()
        {
            if (data != null)
            {
                lbl_numero.Text = data.Mes_NroMesa;
            }
            lbl_estado.Text = isSelected ? "ELEGIDA" : Estado == Orden_Pedido.MesaEstado.Ocupada ? "OCUPADA" : "LIBRE";
            BackColor = isSelected ? ColorElegida : Estado == Orden_Pedido.MesaEstado.Ocupada ? ColorOcupada : ColorLibre;
        }

        public void onClicked()
        {
            isSelected = !isSelected;
            UpdateData();
        }
    }
}
