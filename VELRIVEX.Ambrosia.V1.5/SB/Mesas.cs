/*
 * Shows a grid of table buttons for one level and terminal, lets the user toggle tables into
 * lSelectedMesas, and closes with OK only when at least one is chosen. The caller sets nivel,
 * Id_pedido, Estado and optionally lSelectedMesas before showing the form. Load then calls
 * ShowMesas, which rebuilds the buttons, re-marks tables already in lSelectedMesas and routes
 * clicks on each button and its inner controls to Button_Mesa_Click. That handler filters occupied
 * tables by Estado and keeps lSelectedMesas in step with each button's toggled state, which the
 * caller reads after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VELRIVEX.Ambrosia.V1._5.UC;
using VELRIVEX.Control;
using VELRIVEX.Utils;
using VELRIVEX.Entities.Ventas;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public partial class Mesas : FormEditBase
    {
        #region Constructor
        public Mesas()
        {
            InitializeComponent();
        }
        #endregion

        #region Variables
        public int nivel { get; set; }
        /// <summary>
        /// Order whose own tables stay selectable while occupied when Estado is Editar; compared
        /// with each table's Id_OrdenPedido.
        /// </summary>
        public int Id_pedido { get; set; }
        List<Mesas_Atencion> lMesas = new List<Mesas_Atencion>();
        /// <summary>
        /// Read by the caller after OK; entries filled in before Load show as pre-selected, matched
        /// by Mes_NroMesa.
        /// </summary>
        public List<Mesas_Atencion> lSelectedMesas = new List<Mesas_Atencion>();
        public Formulario.EEstado Estado = Formulario.EEstado.Inicio;
        #endregion

        #region Eventos
        public void ShowMesas(int iNivel)
        {
            Application.DoEvents();
            lMesas = VELRIVEX.Business.Mesas.Consultar_Mesas_Atencion(iNivel, Program.Terminales.ID, 0).OrderBy(p => p.Mes_NroMesa).ToList();
            int pWidth = 98;
            int pHeith = 95;
            int space = 8;

            int start_x = 0;
            int start_y = 0;

            int count_row = 0;

            // Buttons per row: 992 / (98 + 8) = 9 at the designer width, so the 10th button starts
            // row 1 at (8, 111). A panel narrower than 106 gives 0, i never equals it after the
            // increment, and all buttons stay on one row.
            int count = pnl_mesas.Width / (pWidth + space);
            int i = 0;

            // Clearing first lets ShowMesas run again without stacking old buttons under new ones.
            pnl_mesas.Controls.Clear();
            foreach (var d in lMesas)
            {
                var button = new UC.Button_Mesa();
                button.Width = pWidth;
                button.Height = pHeith;
                button.data = d;
                button.lbl_numero.Text = d.Mes_NroMesa;
                button.Location = new Point(start_x + space, start_y + space);
                start_x += pWidth + space;
                pnl_mesas.Controls.Add(button);
                button.Click += Button_Mesa_Click;
                button.UpdateData();
                i++;
                if (count == i)
                {
                    i = 0;
                    count_row++;
                    start_y = (pHeith * count_row) + (space * count_row);
                    start_x = 0;
                }

                // Re-marks a table the caller already chose; only onClicked is called here, so no
                // second entry is added to lSelectedMesas.
                if (lSelectedMesas.FindAll(p => p.Mes_NroMesa == button.data.Mes_NroMesa).Count > 0)
                {
                    button.onClicked();
                }
            }

            Application.DoEvents();
            // WinForms does not pass a child control's Click up to its parent, so each button's
            // inner controls are wired to forward it.
            foreach (System.Windows.Forms.Control b in pnl_mesas.Controls)
            {
                Application.DoEvents();
                WireAllControls(b);
            }
            GC.Collect(3);
        }

        private void Button_Mesa_Click(object sender, EventArgs e)
        {
            var button = (Button_Mesa)sender;
            // In Inicio any occupied table is ignored; in Editar an occupied table is accepted
            // only if it belongs to Id_pedido. Other states skip both checks.
            if (Estado == Formulario.EEstado.Inicio)
            {
                if (button.Estado == Orden_Pedido.MesaEstado.Ocupada)
                {
                    return;
                }
            }
            else if (Estado == Formulario.EEstado.Editar)
            {
                if (button.data.Id_OrdenPedido != Id_pedido && button.Estado == Orden_Pedido.MesaEstado.Ocupada)
                {
                    return;
                }

            }
            // The list follows isSelected as read after onClicked: the table is added when
            // selected, otherwise its entry is found and removed by ID.
            button.onClicked();
            if (button.isSelected)
            {
                lSelectedMesas.Add(button.data);
            }
            else
            {
                if (lSelectedMesas.Find(p => p.ID == button.data.ID) != null)
                {
                    lSelectedMesas.Remove(lSelectedMesas.Find(p => p.ID == button.data.ID));
                }
            }
        }
        private void Mesas_Load(object sender, EventArgs e)
        {
            ShowMesas(nivel);
        }
        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // At least one table is required; OK tells the caller to read lSelectedMesas.
            if (lSelectedMesas.Count > 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                SysDialogs_OP.ShowWarningMessage("Debe seleccionar al menos una mesa para realizar cambio");
            }


        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Walks up to four levels below the button and forwards each Click with the button itself
        /// as sender, because Button_Mesa_Click casts sender to Button_Mesa. Controls nested deeper
        /// are not wired.
        /// </summary>
        void WireAllControls(System.Windows.Forms.Control cont)
        {
            foreach (System.Windows.Forms.Control ctl in cont.Controls)
            {
                ctl.Click += (sender, e) => {
                    Button_Mesa_Click(cont, e);

                };
                if (ctl.HasChildren)
                {
                    foreach (System.Windows.Forms.Control ctl1 in ctl.Controls)
                    {
                        ctl1.Click += (sender, e) => {
                            Button_Mesa_Click(cont, e);

                        };
                        if (ctl1.HasChildren)
                        {
                            foreach (System.Windows.Forms.Control ctl2 in ctl1.Controls)
                            {
                                ctl2.Click += (sender, e) => {
                                    Button_Mesa_Click(cont, e);

                                };
                                if (ctl2.HasChildren)
                                {
                                    foreach (System.Windows.Forms.Control ctl3 in ctl2.Controls)
                                    {
                                        ctl3.Click += (sender, e) =>
                                        {
                                            Button_Mesa_Click(cont, e);

                                        };
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        #endregion

        #region Metodos

        #endregion
    }
}
