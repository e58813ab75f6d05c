/*
 * The caller fills lstSubsidiary, and the list is bound on Load showing each branch's address.
 * Aceptar, Enter or a double-click writes the chosen branch's ID, address and code into Globales
 * and closes with OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Entities.General;
using VELRIVEX.Utils;

namespace VELRIVEX.Ambrosia.V1._5.Herramientas
{
    /// <summary>
    /// Elección de la sucursal de trabajo cuando el usuario tiene varias: deja en Globales la
    /// sucursal elegida, su dirección y su código, como Program cuando hay una sola.
    /// </summary>
    public class Select_Sucursal : FormEditBase
    {
        /// <summary>
        /// Must be set before the form loads, because the binding happens only in Load.
        /// </summary>
        public List<Sucursal> lstSubsidiary;

        private ListBox lst_sucursal;
        private SimpleButton btn_aceptar;

        public Select_Sucursal()
        {
            InitializeComponent();
        }

        private void Select_Sucursal_Load(object sender, EventArgs e)
        {
            lst_sucursal.DisplayMember = "Direccion";
            lst_sucursal.DataSource = lstSubsidiary;
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when the list is empty or nothing is selected, which triggers
            // the warning instead of closing.
            Sucursal oSucursal = lst_sucursal.SelectedItem as Sucursal;
            if (oSucursal == null)
            {
                SysDialogs_OP.ShowWarningMessage("Seleccione una sucursal");
                return;
            }
            Globales.Id_Subsidiary = oSucursal.ID;
            Globales.gDireccionEmpresa = oSucursal.Direccion;
            Globales.gEmpresa_Anexo = oSucursal.Codigo;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The list's DoubleClick uses the same handler as Aceptar. There is no cancel button, and
        /// ControlBox is off.
        /// </summary>
        private void InitializeComponent()
        {
            lst_sucursal = new ListBox();
            btn_aceptar = new SimpleButton();
            SuspendLayout();
            pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            pnlTitle.Caption = "Seleccione la sucursal";
            lst_sucursal.Location = new Point(12, 60);
            lst_sucursal.Name = "lst_sucursal";
            lst_sucursal.Size = new Size(396, 160);
            lst_sucursal.TabIndex = 0;
            lst_sucursal.DoubleClick += btn_aceptar_Click;
            btn_aceptar.Location = new Point(298, 230);
            btn_aceptar.Name = "btn_aceptar";
            btn_aceptar.Size = new Size(110, 35);
            btn_aceptar.TabIndex = 1;
            btn_aceptar.Text = "Aceptar";
            btn_aceptar.Click += btn_aceptar_Click;
            AcceptButton = btn_aceptar;
            ClientSize = new Size(420, 280);
            ControlBox = false;
            Controls.Add(lst_sucursal);
            Controls.Add(btn_aceptar);
            Name = "Select_Sucursal";
            Text = "Sucursal";
            Load += Select_Sucursal_Load;
            ResumeLayout(false);
        }
    }
}
