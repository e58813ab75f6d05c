/*
 * On Load, the search box is filled from `s_Like` and `Business.Anexos.Buscar` is queried with
 * `Id_Cuenta` and that text; the result becomes the grid's data source. Enter in the box repeats
 * the search with the new text. Accept, or a double-click on a data row, reads the current row's
 * bound `Anexos` and copies its client and ubigeo data into the public fields. Callers set
 * `Id_Cuenta` and `s_Like` before showing the form modally, and read the fields only after OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;

namespace VELRIVEX.GlobalForms
{
    /// <summary>
    /// Búsqueda de clientes (sus anexos) de la empresa Id_Cuenta, abierta con el filtro s_Like.
    /// Aceptar deja los datos del elegido en los campos m* y devuelve OK; sin elección mID queda "".
    /// </summary>
    public class Consultar_Anexo : FormEditBase
    {
        public int Id_Cuenta;
        public string s_Like;
        public string mID = "";
        public string mDescripcion, mDireccin, mDocumento, mDepartamento, mProvincia, mDistrito, mUbigeo, mTipoDocSunat, mEmail;
        public int Id_Cliente, Id_TipoDocumento, iAgenteRetencion;

        private TextEdit txt_buscar;
        private DataGridView dgv_anexos;
        private SimpleButton btn_aceptar;
        private SimpleButton btn_cancelar;

        public Consultar_Anexo()
        {
            InitializeComponent();
        }

        private void Consultar_Anexo_Load(object sender, EventArgs e)
        {
            // A null filter becomes an empty string, so the first search runs with empty text
            // instead of failing on null.
            txt_buscar.Text = s_Like ?? string.Empty;
            Buscar();
        }

        private void Buscar()
        {
            dgv_anexos.DataSource = Business.Anexos.Buscar(Id_Cuenta, txt_buscar.Text);
        }

        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Buscar();
                // Marks the Enter key as handled so it is not passed on to the editor after the
                // search.
                e.SuppressKeyPress = true;
            }
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // `CurrentRow` is null when the grid has no rows, and the cast yields null if the
            // bound item is not an `Anexos`. Both cases end in the warning below.
            Anexos oAnexo = dgv_anexos.CurrentRow == null ? null : dgv_anexos.CurrentRow.DataBoundItem as Anexos;
            if (oAnexo == null)
            {
                SysDialogs.ShowWarningMessage("Seleccione un cliente");
                return;
            }
            mID = oAnexo.ID.ToString();
            mDescripcion = oAnexo.Ane_Descripcion;
            mDireccin = oAnexo.Ane_Direccion;
            mDocumento = oAnexo.Ane_Documento;
            Id_Cliente = oAnexo.Id_Cliente.ID;
            Id_TipoDocumento = oAnexo.Id_Cliente.Id_TipoDocumento;
            iAgenteRetencion = oAnexo.Id_Cliente.Cli_AgenteRetencion;
            mDepartamento = oAnexo.Id_Ubigeo.Departamento;
            mProvincia = oAnexo.Id_Ubigeo.Provincia;
            mDistrito = oAnexo.Id_Ubigeo.Distrito;
            mUbigeo = oAnexo.Id_Ubigeo.Concatenado;
            mTipoDocSunat = oAnexo.TipoDocSunat;
            mEmail = oAnexo.Ane_Email;
            // Setting `DialogResult` on a modal form closes it, so the fields above must be filled
            // before this line.
            DialogResult = DialogResult.OK;
        }

        private void dgv_anexos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // `RowIndex` is -1 for the column header, so header double-clicks do not accept.
            if (e.RowIndex >= 0)
            {
                btn_aceptar_Click(sender, e);
            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// `AutoGenerateColumns` is false, so only the three declared columns appear, bound by
        /// `DataPropertyName`. `CancelButton` maps Escape to cancel. No `AcceptButton` is set,
        /// which leaves Enter to the search box.
        /// </summary>
        private void InitializeComponent()
        {
            txt_buscar = new TextEdit();
            dgv_anexos = new DataGridView();
            btn_aceptar = new SimpleButton();
            btn_cancelar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)dgv_anexos).BeginInit();
            SuspendLayout();
            pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            pnlTitle.Caption = "Buscar cliente";
            txt_buscar.Location = new Point(12, 57);
            txt_buscar.Name = "txt_buscar";
            txt_buscar.Size = new Size(576, 20);
            txt_buscar.Properties.CharacterCasing = CharacterCasing.Upper;
            txt_buscar.TabIndex = 0;
            txt_buscar.KeyDown += txt_buscar_KeyDown;
            dgv_anexos.AllowUserToAddRows = false;
            dgv_anexos.AllowUserToDeleteRows = false;
            dgv_anexos.AutoGenerateColumns = false;
            dgv_anexos.Columns.Add(new DataGridViewTextBoxColumn { Name = "col_descripcion", HeaderText = "Cliente", DataPropertyName = "Ane_Descripcion", Width = 250 });
            dgv_anexos.Columns.Add(new DataGridViewTextBoxColumn { Name = "col_documento", HeaderText = "Documento", DataPropertyName = "Ane_Documento", Width = 100 });
            dgv_anexos.Columns.Add(new DataGridViewTextBoxColumn { Name = "col_direccion", HeaderText = "Dirección", DataPropertyName = "Ane_Direccion", Width = 200 });
            dgv_anexos.Location = new Point(12, 85);
            dgv_anexos.MultiSelect = false;
            dgv_anexos.Name = "dgv_anexos";
            dgv_anexos.ReadOnly = true;
            dgv_anexos.RowHeadersVisible = false;
            dgv_anexos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_anexos.Size = new Size(576, 250);
            dgv_anexos.TabIndex = 1;
            dgv_anexos.CellDoubleClick += dgv_anexos_CellDoubleClick;
            btn_aceptar.Location = new Point(372, 345);
            btn_aceptar.Name = "btn_aceptar";
            btn_aceptar.Size = new Size(105, 35);
            btn_aceptar.TabIndex = 2;
            btn_aceptar.Text = "Aceptar";
            btn_aceptar.Click += btn_aceptar_Click;
            btn_cancelar.Location = new Point(483, 345);
            btn_cancelar.Name = "btn_cancelar";
            btn_cancelar.Size = new Size(105, 35);
            btn_cancelar.TabIndex = 3;
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Click += btn_cancelar_Click;
            CancelButton = btn_cancelar;
            ClientSize = new Size(600, 392);
            Controls.Add(txt_buscar);
            Controls.Add(dgv_anexos);
            Controls.Add(btn_aceptar);
            Controls.Add(btn_cancelar);
            Name = "Consultar_Anexo";
            Text = "Clientes";
            Load += Consultar_Anexo_Load;
            ((System.ComponentModel.ISupportInitialize)dgv_anexos).EndInit();
            ResumeLayout(false);
        }
    }
}
