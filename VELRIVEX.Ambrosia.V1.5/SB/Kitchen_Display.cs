/*
 * Polls the kitchen orders in the current state and subsidiary, and shows each order as one large
 * button. Load sets the state to pendiente, builds the buttons once, and starts a timer whose
 * ticks rebuild them. ItemList_with_images queries detail rows, groups them by the "ID" column,
 * and gives each button its group's rows as a DataView in Tag. A click stops the timer, opens
 * KD_dialog modally with those rows, then rebuilds and restarts the timer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VELRIVEX.Business;
using VELRIVEX.Utils;
using VELRIVEX.Utils.AppConfig;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public partial class Kitchen_Display : Form
    {
        /// <summary>
        /// State filter passed to every query; it is set only in Load.
        /// </summary>
        private int iEstado;
        private int iCantidad;

        public Kitchen_Display()
        {
            InitializeComponent();
        }

        private void Kitchen_Display_Load(object sender, EventArgs e)
        {
            // This must be set before the first ItemList_with_images call, which reads it.
            iEstado = (int)Orden_Pedido.Estado_Pedido.pendiente; 
            ItemList_with_images();
            // The WinForms Timer interval is in milliseconds and must be at least 1, or the setter
            // throws.
            tmr_refres.Interval = XML_Parameter.Intervalo;
            tmr_refres.Start();
        }

        private void tmr_refres_Tick(object sender, EventArgs e)
        {
            try
            {
                // A failed refresh waits for the next tick. ItemList_with_images catches and
                // shows its own exceptions too.
                ItemList_with_images();
            }
            catch  
            {
            }  
        }

        protected void b_Click(object sender, System.EventArgs e)
        {
            Button button = sender as Button;
            // Without this stop, a tick during the modal dialog would clear the panel and dispose
            // the clicked button.
            tmr_refres.Stop();

            // The using block disposes the dialog as soon as ShowDialog returns, however it was
            // closed.
            using (KD_dialog cusdialog = new KD_dialog(button.Tag as DataView))
            {
                cusdialog.ShowDialog();
            }

            // Rebuilding here shows what the dialog changed without waiting for the next tick.
            ItemList_with_images();
            tmr_refres.Start();
        }

        public void ItemList_with_images()
        {
            // Clearing removes the old tiles before the query runs. If the query then fails, the
            // panel stays empty and the error is shown until a later refresh succeeds. The old
            // tiles and their fonts are released, not only removed.
            foreach (Button tile in flowLayoutPanelItemList.Controls.OfType<Button>().ToList())
            {
                tile.Font.Dispose();
                tile.Dispose();
            }
            flowLayoutPanelItemList.Controls.Clear();
                try 
	        {	        
                // The arguments are the cocina order type, the current iEstado and
                // Globales.Id_Subsidiary.
                DataTable orders =  VELRIVEX.Business.Pedido.Consultar_Detalle_Pedido_Articulo((int) Orden_Pedido.Enum_Tipo_Pedido.cocina,iEstado, Globales.Id_Subsidiary);

                // Field<long> throws if "ID" is null or not Int64, and the catch below then shows
                // the error. The groups keep the order in which each ID first appears.
                var groupedItems = orders.AsEnumerable().GroupBy(fila =>fila.Field<long>("ID")).Select(g => new { ID = g.Key, item = g });
                foreach (var item in groupedItems)
                {

                    // For example, all rows with ID 7 become one DataView. It is never empty, so
                    // dv[0] below is safe.
                    DataView dv = orders.AsEnumerable().Where(fila => fila.Field<long>("ID") == item.ID).AsDataView();

                    Button btn = new Button();
                    btn.Tag = dv;

                    btn.Click += new EventHandler(b_Click);

                    // All buttons share one ToolTip, so this title is set again with the same text
                    // on every pass.
                    toolTip1.ToolTipTitle = "Click to Order Ready";
                    toolTip1.SetToolTip(btn, "Press click to serve complete");
                    btn.Size = new System.Drawing.Size(205, 360);
                    
                    btn.Text = btn.Text.PadRight(5);

                    string itemInOrdenList ="";

                    foreach (DataRow itemOrden in item.item)
                    {
                        string nameItem = itemOrden["Art_Descripcion"].ToString();                        

                        string iQuantityItem = itemOrden["Det_Cantidad"].ToString();
                        
                        // For example, rows (2, "Soup") and (1, "Tea") build "- 2x Soup\n- 1x
                        // Tea\n".
                        itemInOrdenList = itemInOrdenList + "- " + iQuantityItem + "x "+ nameItem + "\n";
                    }

                    // The order number, waiter, time and table all come from the group's first
                    // row.
                    btn.Text = btn.Text + "\n" + "Order # "+dv[0]["Orpe_NroCorrelativo"];
                    btn.Text = btn.Text + "\n"+" Waiter: " + dv[0]["Empleado"];
                    btn.Text = btn.Text + "\n" + " Order Time: " + dv[0]["Orpe_Fecha"];
                    btn.Text = btn.Text + "\n" + " Table: " + dv[0]["Nro_Mesas"];
                    btn.Text += "\n" + " ========= PENDIENTE ========== ";
                    btn.Text += "\n\n" + itemInOrdenList;
                    // The footer repeats the group's ID value.
                    btn.Text +=  "\n__________ " + item.ID +" __________ " ;
                    btn.Font = new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
                    btn.TextAlign = ContentAlignment.TopLeft;
                    btn.TextImageRelation = TextImageRelation.ImageAboveText;

                    flowLayoutPanelItemList.Controls.Add(btn);
                }
	        }
	        catch (Exception ex)
	        {
                // The refresh timer waits while the error is on screen, so errors do not pile up.
                tmr_refres.Stop();
                SysDialogs_OP.ShowErrorMessage(ex.Message);
                tmr_refres.Start();
	        }
	    
        }
    }
}
