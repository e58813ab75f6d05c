/*
 * Shows the lines of one order as large buttons and lets the user mark a single line as attended.
 * The constructor takes a DataView of that order's rows and fills the three header labels from its
 * first row. Load then adds one button per row, tagged with the row's Id_Detalle_Pedido. Clicking
 * a button asks for confirmation, then passes that id and the atendido state value to
 * Pedido.Atender_Detalle_Pedido_Articulo, and a result above zero closes the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRIVEX.Business;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public partial class KD_dialog : Form
    {
        private DataView iOrdenPedido;
        
        public KD_dialog(DataView _iOrdenPedido)
        {
            InitializeComponent();

            iOrdenPedido = _iOrdenPedido;

            // Only row 0 is read for the header, so an empty view throws here, and values that
            // differ in later rows are not shown.
            lbl_nroPedido.Text = Convert.ToString(iOrdenPedido[0]["Orpe_NroCorrelativo"]);
            lbl_empleado.Text = Convert.ToString(iOrdenPedido[0]["Empleado"]);
            lbl_nroMesa.Text = Convert.ToString(iOrdenPedido[0]["Nro_Mesas"]);
        }

        private void KD_dialog_Load(object sender, EventArgs e)
        {
            flowLayoutPanelItemList.Controls.Clear();
            for (int i = 0; i < iOrdenPedido.Count; i++)
            {
                Button btn = new Button();
                // The detail id kept in Tag is what b_Click later turns into an int through
                // Globales.ToNullInt32.
                btn.Tag = iOrdenPedido[i]["Id_Detalle_Pedido"];

                btn.Click += new EventHandler(b_Click);

                btn.Size = new System.Drawing.Size(205, 360);

                btn.Text.PadRight(5);
                string nameItem = iOrdenPedido[i]["Art_Descripcion"].ToString();
                string cantidadItem = iOrdenPedido[i]["Det_Cantidad"].ToString();
                string infoItem = "- " + cantidadItem + "x " + nameItem + "\n";
                btn.Text = btn.Text + "\n\n" + infoItem;
                btn.Text += "\n\n" + "Comentarios:";

                string comentarios = iOrdenPedido[i]["Det_Comentario"].ToString();
                // A blank or whitespace-only comment leaves the "Comentarios:" heading with
                // nothing under it.
                if (comentarios.Trim().Length > 0)
                {
                    // Several comments are stored in one field joined by '|', so "no onion|extra
                    // cheese" gives two entries, each added after its own line break.
                    string[] comentarioSep = comentarios.Split('|');
                    foreach (string comentario in comentarioSep)
                    {
                        btn.Text = btn.Text + "\n\r"+"\r"+  comentario;
                    }
                }

                btn.Font = new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
                btn.TextAlign = ContentAlignment.TopLeft;
                btn.TextImageRelation = TextImageRelation.ImageAboveText;

                flowLayoutPanelItemList.Controls.Add(btn);
            }
        }

        protected void b_Click(object sender, System.EventArgs e)
        {
            Button button = sender as Button;
            // If the user declines, nothing is sent and the dialog stays open.
            if (VELRIVEX.Utils.SysDialogs_OP.ShowQueseMessage("¿Está seguro que desea atender este pedido?"))
            {
                int result = Pedido.Atender_Detalle_Pedido_Articulo(Globales.ToNullInt32(button.Tag), (int)Orden_Pedido.Estado_Pedido.atendido);
                // A result of zero or less keeps the dialog open with all its buttons.
                if (result > 0)
                {
                    this.Close();
                }
            }
        }
    }
}
