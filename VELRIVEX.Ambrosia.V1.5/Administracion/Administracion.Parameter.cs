/*
 * Lets a station view and change its settings: price list, warehouse, printer type and printer,
 * module, terminal, print options, table refresh interval and full-screen flag. Load fills each
 * combo from the Business queries and then restores values from the static XML_Parameter.
 * Actualizar copies the controls back into XML_Parameter and writes the file through
 * SqlHelper.CreateXML_Parametros. The printer type sets what cbo_impresora holds: for type 101 it
 * is bound to a List<Puertos>, otherwise it holds unbound installed printer names. The port
 * handler writes XML_Parameter.Tipo_Puerto as soon as it runs, so XML_Parameter is changed both
 * while the form is used and when it is saved.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using VELRIVEX.Business;
using VELRIVEX.Utils;
using VELRIVEX.Control;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Entities;
using VELRIVEX.Utils.AppConfig;
using VELRIVEX.Mask;
using Lista_Precios = VELRIVEX.Entities.Ventas.Lista_Precios;
using Terminales = VELRIVEX.Entities.Ventas.Terminales;
using Puertos = VELRIVEX.Entities.Ventas.Puertos;

namespace VELRIVEX.Ambrosia.V1._5.Administracion
{
    /// <summary>
    /// Settings form for a station. Id_Sede must be set before the form is shown, because Load and
    /// save both use it.
    /// </summary>
    public class Parameter : FormEditBase
    {
        /// <summary>
        /// txt_intervalo is constructed with this container, and Dispose releases the container
        /// when disposing is true.
        /// </summary>
        System.ComponentModel.IContainer components;

        public int Id_Sede { get; set; }

        private PanelEx panelEx1;
        private Controles.LblMaestro lblMaestro1;
        private Controles.LblMaestro lblMaestro2;
        private Controles.LblMaestro lblMaestro3;
        private Controles.LblMaestro lblMaestro4;
        private DevExpress.XtraEditors.SimpleButton btn_actualizar;
        private Controles.CboMaestro cbo_lista;
        private Controles.CboMaestro cbo_almacen;
        private Controles.CboMaestro cbo_impresora;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private Controles.LblMaestro lblMaestro5;
        private Controles.CboMaestro cbo_modulo;
        private Controles.ChkMaestro chk_directo;
        private Controles.ChkMaestro chk_pregunta;
        private Controles.LblMaestro lblMaestro6;
        private Controles.TxtMaestro txt_intervalo;
        private Controles.ChkMaestro chk_displayFull;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private Controles.LblMaestro lblMaestro7;
        private Controles.CboMaestro cbo_terminal;
        private Controles.LblMaestro lblMaestro8;
        private Controles.CboMaestro cbo_tipo__impresora;

        public Parameter()
        {
            InitializeComponent();
            Mask.AppearanceOP.ChangeSkin(this);
        }

        #region MÉTODOS
        #region LOAD COMBO

        /// <summary>
        /// Fills every combo first and only then restores the saved values, because SelectedValue
        /// has no effect on an empty combo.
        /// </summary>
        private void Parameter_Load(object sender, EventArgs e)
        {
            // The save handler casts cbo_lista.DataSource back to List<Lista_Precios>, so this
            // combo must keep being loaded with that list type.
            List<Lista_Precios> Ls_Lista = Business.Lista_Precios.Consultar(Id_Sede);
            Utils.Controls.LoadComboAll<Lista_Precios>(cbo_lista, Ls_Lista, "ID", "List_Descripcion");
            Utils.Controls.LoadComboDt(cbo_almacen, Almacenes.Consultar_by_Sucursal(Id_Sede), "ID", "Alm_Descripcion");            
            Utils.Controls.LoadComboAll<Item>(cbo_modulo, Comunes.Consultar_Modulos(), "Codigo", "Nombre");
            cbo_tipo__impresora.DataSource = Impresoras.Consultar_Tipo_Impresora();
            cbo_tipo__impresora.DisplayMember = "Tipi_Descripcion";
            cbo_tipo__impresora.ValueMember = "ID";            
            // Terminals are filtered by Globales.Id_Subsidiary, not by Id_Sede like the price
            // lists and warehouses above.
            Utils.Controls.LoadComboAll<Terminales>(cbo_terminal, Business.Terminales.Consultar(Globales.Id_Subsidiary), "ID", "Ter_Descripcion");
            cbo_almacen.SelectedValue = XML_Parameter.Almacen;
            cbo_lista.SelectedValue = XML_Parameter.ListaPrecio;
            cbo_modulo.SelectedValue = XML_Parameter.TipoModulo;
            cbo_terminal.SelectedValue = XML_Parameter.Terminal;
            // The printer type is restored before cbo_impresora is filled, because the branch
            // below decides whether that combo lists ports or installed printers.
            cbo_tipo__impresora.SelectedValue = XML_Parameter.Tipo_Impresora;
            // Setting SelectedValue does not raise SelectionChangeCommitted, which fires only on a
            // user choice. Load therefore repeats the printer-type handler's branch here instead
            // of relying on that event. Type ID 101 gives a port list, and any other value gives
            // installed printer names.
            if (Globales.ToNullInt32(cbo_tipo__impresora.SelectedValue) == 101)
            {
                // The port list stays as the DataSource, which
                // cbo_impresora_SelectionChangeCommitted casts to List<Puertos> to find the
                // selected port.
                Utils.Controls.LoadComboAll<Puertos>(cbo_impresora, Business.Puertos.Consultar(new Puertos { ID = 0, Pue_NomPuerto = "" }), "ID", "Pue_NomPuerto");
            }
            else
            {
                // DataSource must be cleared before calling Items.Add, because a bound combo's
                // Items cannot be changed.
                cbo_impresora.DataSource = null;                
                cbo_impresora.ValueMember = null;
                cbo_impresora.DisplayMember = null;
                // Installed printers are added as plain name strings, so this combo has no
                // SelectedValue to restore and Load matches the saved printer through Text.
                foreach (string impresoras in PrinterSettings.InstalledPrinters)
                {
                    cbo_impresora.Items.Add(impresoras);
                }
            }
            // This must come after cbo_impresora is filled. In a DropDownList combo, text only
            // takes effect when it matches an item already in the list.
            cbo_impresora.Text = XML_Parameter.RutaImpresora;                       
            // Runs the port handler by hand so XML_Parameter.Tipo_Puerto matches the restored
            // printer without the user picking again.
            cbo_impresora_SelectionChangeCommitted(sender, EventArgs.Empty);
            // The designer starts chk_directo checked, so CheckedChanged fires here only when the
            // saved value is false. In that case the handler enables chk_pregunta and checks it.
            // The next line then applies the saved prompt value, which must run after this one so
            // the saved value is the one kept.
            chk_directo.Checked = XML_Parameter.Impresion_Directa;
            chk_pregunta.Checked = XML_Parameter.Pregunta_Impresion;
            // The file keeps the interval in milliseconds and the box shows whole seconds. For
            // example, 15000 shows as "15", and integer division turns 15500 into "15" as well.
            txt_intervalo.Text = (XML_Parameter.Intervalo / 1000).ToString();
            chk_displayFull.Checked = XML_Parameter.Pantalla_FULL;
        }
        #endregion      
        #endregion

        #region EVENTOS
       
        /// <summary>
        /// Copies every control into XML_Parameter, writes the parameter file, and closes the form
        /// with OK.
        /// </summary>
        private void btn_actualizar_Click(object sender, EventArgs e)
        {
            XML_Parameter.Almacen = Globales.ToNullInt32(cbo_almacen.SelectedValue);
            XML_Parameter.ListaPrecio = Globales.ToNullInt32(cbo_lista.SelectedValue);           
            // The printer is saved by its display text, which is either a port name or an
            // installed printer name depending on the printer type. Load restores it the same way,
            // through Text.
            XML_Parameter.RutaImpresora = cbo_impresora.Text;
            XML_Parameter.TipoModulo = Convert.ToString(cbo_modulo.SelectedValue);
            // The branch is always taken from Id_Sede, which the caller sets, not from a control.
            XML_Parameter.Sucursal = this.Id_Sede;
            XML_Parameter.Impresion_Directa = chk_directo.Checked;
            XML_Parameter.Pregunta_Impresion = chk_pregunta.Checked;
            // This converts seconds back to milliseconds, so "15" is saved as 15000.
            XML_Parameter.Intervalo = Globales.ToNullInt32(txt_intervalo.Text) * 1000;
            XML_Parameter.Pantalla_FULL = chk_displayFull.Checked;
            XML_Parameter.Tipo_Impresora = Globales.ToNullInt32(cbo_tipo__impresora.SelectedValue);
            XML_Parameter.Terminal = Globales.ToNullInt32(cbo_terminal.SelectedValue);

            // The currency comes from the selected price list. If nothing matches, the previous
            // TipoMoneda is kept. The cast relies on cbo_lista being bound to a
            // List<Lista_Precios>.
            Lista_Precios lp = ((List<Lista_Precios>)cbo_lista.DataSource).Find(p => p.ID == Globales.ToNullInt32(cbo_lista.SelectedValue));
            if (lp != null)
                XML_Parameter.TipoMoneda = lp.Id_Moneda;
            //Se guardan los parámetros
            SqlHelper.CreateXML_Parametros();

            // The OK result is set only after the file has been written, so if
            // CreateXML_Parametros throws, the form does not close with OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void chk_directo_CheckedChanged(object sender, EventArgs e)
        {
            // When direct printing is on, the print prompt is cleared and locked. When it is off,
            // the prompt is turned on and left editable.
            chk_pregunta.Enabled = !chk_directo.Checked;
            chk_pregunta.Checked = !chk_directo.Checked;
        }

        private void cbo_modulo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only module code 3 shows the full-screen option, and choosing it checks that option.
            // Any other module hides and clears it. Load does not run this, so on opening the
            // checkbox shows the saved value.
            if (Globales.ToNullInt32(cbo_modulo.SelectedValue) == (int)TipoModulos.Caja)
            {
                chk_displayFull.Checked = true;
                chk_displayFull.Visible = true;
            }
            else
            {
                chk_displayFull.Checked = false;
                chk_displayFull.Visible = false;
            }
        }

        private void chk_cobrar_CheckedChanged(object sender, EventArgs e)
        {
             
        }

        private void chk_facturar_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Replaces cbo_impresora's whole list when the user picks a printer type. Unlike Load, it
        /// does not reapply XML_Parameter.RutaImpresora afterwards, so the user has to pick a
        /// printer from the new list.
        /// </summary>
        private void cbo_tipo__impresora_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Globales.ToNullInt32(cbo_tipo__impresora.SelectedValue) == 101)
            {
                Utils.Controls.LoadComboAll<Puertos>(cbo_impresora, Business.Puertos.Consultar(new Puertos { ID = 0, Pue_NomPuerto = "" }), "ID", "Pue_NomPuerto");
                // Refreshes Tipo_Puerto for the port list that was just loaded. This writes
                // XML_Parameter directly, before Actualizar is pressed.
                cbo_impresora_SelectionChangeCommitted(sender, EventArgs.Empty);
            }
            else
            {
                cbo_impresora.DataSource = null;                
                cbo_impresora.ValueMember = null;
                cbo_impresora.DisplayMember = null;
                // Without clearing, switching the printer type back and forth would add the
                // installed printers again each time.
                cbo_impresora.Items.Clear();
                foreach (string impresoras in PrinterSettings.InstalledPrinters)
                {
                    cbo_impresora.Items.Add(impresoras);
                }
            }
        }

       
        /// <summary>
        /// Runs on a user choice, and is also called from Load and from the printer-type handler.
        /// For a port list it looks up the selected Puertos by ID and stores that port's
        /// Id_TipoPuerto.Codigo. If no port matches, Tipo_Puerto keeps its previous value.
        /// </summary>
        private void cbo_impresora_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A null DataSource means the combo holds installed printer names, not ports, so the
            // port type is stored as 0.
            if (cbo_impresora.DataSource != null)
            {
                Puertos imp = ((List<Puertos>)cbo_impresora.DataSource).Find(p => p.ID == Globales.ToNullInt32(cbo_impresora.SelectedValue));
                if (imp != null)
                    XML_Parameter.Tipo_Puerto = Globales.ToNullInt32(imp.Id_TipoPuerto.Codigo);
            }
            else
                XML_Parameter.Tipo_Puerto = 0;
        }

        #endregion

        #region Disposición
        /// <summary>
        /// base.Dispose runs whether or not disposing is true, while components is released only
        /// when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Besides layout, this sets the starting states the handlers rely on: chk_directo checked
        /// and hidden, chk_pregunta disabled, chk_displayFull checked, every combo a DropDownList,
        /// and txt_intervalo numeric with zero decimals. It wires Load, the Actualizar click,
        /// chk_directo's CheckedChanged and the SelectionChangeCommitted handlers of cbo_impresora,
        /// cbo_modulo and cbo_tipo__impresora.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblMaestro1 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro2 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro3 = new VELRIVEX.Controles.LblMaestro();
            this.lblMaestro4 = new VELRIVEX.Controles.LblMaestro();
            this.btn_actualizar = new DevExpress.XtraEditors.SimpleButton();
            this.cbo_lista = new VELRIVEX.Controles.CboMaestro();
            this.cbo_almacen = new VELRIVEX.Controles.CboMaestro();
            this.cbo_impresora = new VELRIVEX.Controles.CboMaestro();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblMaestro5 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_modulo = new VELRIVEX.Controles.CboMaestro();
            this.chk_directo = new VELRIVEX.Controles.ChkMaestro();
            this.chk_pregunta = new VELRIVEX.Controles.ChkMaestro();
            this.lblMaestro6 = new VELRIVEX.Controles.LblMaestro();
            this.txt_intervalo = new VELRIVEX.Controles.TxtMaestro(this.components);
            this.chk_displayFull = new VELRIVEX.Controles.ChkMaestro();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblMaestro7 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_terminal = new VELRIVEX.Controles.CboMaestro();
            this.lblMaestro8 = new VELRIVEX.Controles.LblMaestro();
            this.cbo_tipo__impresora = new VELRIVEX.Controles.CboMaestro();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(186)))), ((int)(((byte)(104)))));
            this.pnlTitle.Caption = "FormEditBase";
            this.pnlTitle.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTitle.Location = new System.Drawing.Point(2, 0);
            this.pnlTitle.Size = new System.Drawing.Size(944, 47);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lblMaestro1);
            this.panelEx1.Location = new System.Drawing.Point(20, 53);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(916, 40);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(227)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(227)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(167)))), ((int)(((byte)(101)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarItemPressedText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 9;
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro1.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblMaestro1.Location = new System.Drawing.Point(9, 6);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new System.Drawing.Size(891, 27);
            this.lblMaestro1.TabIndex = 0;
            this.lblMaestro1.Text = "PARAMETROS DEL SISTEMA";
            this.lblMaestro1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMaestro2
            // 
            this.lblMaestro2.AutoSize = true;
            this.lblMaestro2.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro2.Location = new System.Drawing.Point(31, 101);
            this.lblMaestro2.Name = "lblMaestro2";
            this.lblMaestro2.Size = new System.Drawing.Size(162, 13);
            this.lblMaestro2.TabIndex = 10;
            this.lblMaestro2.Text = "Seleccione la lista de precio";
            // 
            // lblMaestro3
            // 
            this.lblMaestro3.AutoSize = true;
            this.lblMaestro3.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro3.Location = new System.Drawing.Point(31, 153);
            this.lblMaestro3.Name = "lblMaestro3";
            this.lblMaestro3.Size = new System.Drawing.Size(131, 13);
            this.lblMaestro3.TabIndex = 14;
            this.lblMaestro3.Text = "Seleccione el almacén";
            // 
            // lblMaestro4
            // 
            this.lblMaestro4.AutoSize = true;
            this.lblMaestro4.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro4.Location = new System.Drawing.Point(31, 204);
            this.lblMaestro4.Name = "lblMaestro4";
            this.lblMaestro4.Size = new System.Drawing.Size(141, 13);
            this.lblMaestro4.TabIndex = 15;
            this.lblMaestro4.Text = "Seleccione la impresora";
            // 
            // btn_actualizar
            // 
            this.btn_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_actualizar.Location = new System.Drawing.Point(21, 432);
            this.btn_actualizar.Name = "btn_actualizar";
            this.btn_actualizar.Size = new System.Drawing.Size(899, 43);
            this.btn_actualizar.TabIndex = 17;
            this.btn_actualizar.Text = "Actualizar";
            this.btn_actualizar.Click += new System.EventHandler(this.btn_actualizar_Click);
            // 
            // cbo_lista
            // 
            this.cbo_lista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_lista.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_lista.FormattingEnabled = true;
            this.cbo_lista.Location = new System.Drawing.Point(31, 119);
            this.cbo_lista.Name = "cbo_lista";
            this.cbo_lista.Obligatorio = false;
            this.cbo_lista.Size = new System.Drawing.Size(327, 26);
            this.cbo_lista.TabIndex = 18;
            // 
            // cbo_almacen
            // 
            this.cbo_almacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_almacen.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_almacen.FormattingEnabled = true;
            this.cbo_almacen.Location = new System.Drawing.Point(31, 169);
            this.cbo_almacen.Name = "cbo_almacen";
            this.cbo_almacen.Obligatorio = false;
            this.cbo_almacen.Size = new System.Drawing.Size(327, 26);
            this.cbo_almacen.TabIndex = 19;
            // 
            // cbo_impresora
            // 
            this.cbo_impresora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_impresora.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_impresora.FormattingEnabled = true;
            this.cbo_impresora.Location = new System.Drawing.Point(31, 220);
            this.cbo_impresora.Name = "cbo_impresora";
            this.cbo_impresora.Obligatorio = false;
            this.cbo_impresora.Size = new System.Drawing.Size(327, 26);
            this.cbo_impresora.TabIndex = 20;
            this.cbo_impresora.SelectionChangeCommitted += new System.EventHandler(this.cbo_impresora_SelectionChangeCommitted);
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(3, 386);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(933, 23);
            this.separatorControl1.TabIndex = 21;
            // 
            // lblMaestro5
            // 
            this.lblMaestro5.AutoSize = true;
            this.lblMaestro5.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro5.Location = new System.Drawing.Point(31, 256);
            this.lblMaestro5.Name = "lblMaestro5";
            this.lblMaestro5.Size = new System.Drawing.Size(125, 13);
            this.lblMaestro5.TabIndex = 15;
            this.lblMaestro5.Text = "Seleccione el módulo";
            // 
            // cbo_modulo
            // 
            this.cbo_modulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_modulo.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_modulo.FormattingEnabled = true;
            this.cbo_modulo.Location = new System.Drawing.Point(31, 273);
            this.cbo_modulo.Name = "cbo_modulo";
            this.cbo_modulo.Obligatorio = false;
            this.cbo_modulo.Size = new System.Drawing.Size(327, 26);
            this.cbo_modulo.TabIndex = 22;
            this.cbo_modulo.SelectionChangeCommitted += new System.EventHandler(this.cbo_modulo_SelectionChangeCommitted);
            // 
            // chk_directo
            // 
            this.chk_directo.AutoSize = true;
            this.chk_directo.BackColor = System.Drawing.Color.Transparent;
            this.chk_directo.Checked = true;
            this.chk_directo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_directo.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.chk_directo.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chk_directo.Location = new System.Drawing.Point(446, 358);
            this.chk_directo.Name = "chk_directo";
            this.chk_directo.Size = new System.Drawing.Size(136, 22);
            this.chk_directo.TabIndex = 23;
            this.chk_directo.Text = "Impresión directa";
            this.chk_directo.UseVisualStyleBackColor = true;
            this.chk_directo.Visible = false;
            this.chk_directo.CheckedChanged += new System.EventHandler(this.chk_directo_CheckedChanged);
            // 
            // chk_pregunta
            // 
            this.chk_pregunta.AutoSize = true;
            this.chk_pregunta.BackColor = System.Drawing.Color.Transparent;
            this.chk_pregunta.Enabled = false;
            this.chk_pregunta.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.chk_pregunta.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chk_pregunta.Location = new System.Drawing.Point(382, 117);
            this.chk_pregunta.Name = "chk_pregunta";
            this.chk_pregunta.Size = new System.Drawing.Size(162, 22);
            this.chk_pregunta.TabIndex = 24;
            this.chk_pregunta.Text = "Preguntar al imprimir";
            this.chk_pregunta.UseVisualStyleBackColor = true;
            // 
            // lblMaestro6
            // 
            this.lblMaestro6.AutoSize = true;
            this.lblMaestro6.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro6.Location = new System.Drawing.Point(31, 307);
            this.lblMaestro6.Name = "lblMaestro6";
            this.lblMaestro6.Size = new System.Drawing.Size(247, 13);
            this.lblMaestro6.TabIndex = 15;
            this.lblMaestro6.Text = "Digite Intervalo de actualización de mesas";
            // 
            // txt_intervalo
            // 
            this.txt_intervalo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_intervalo.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_intervalo.Location = new System.Drawing.Point(34, 326);
            this.txt_intervalo.MaxLength = 10;
            this.txt_intervalo.Mayusculas = false;
            this.txt_intervalo.Name = "txt_intervalo";
            this.txt_intervalo.NroDecimales = 0;
            this.txt_intervalo.Obligatorio = false;
            this.txt_intervalo.Size = new System.Drawing.Size(244, 23);
            this.txt_intervalo.TabIndex = 25;
            this.txt_intervalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_intervalo.Tipo = VELRIVEX.Controles.TxtMaestro.EnumTipo.Numerico;
            // 
            // chk_displayFull
            // 
            this.chk_displayFull.AutoSize = true;
            this.chk_displayFull.BackColor = System.Drawing.Color.Transparent;
            this.chk_displayFull.Checked = true;
            this.chk_displayFull.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_displayFull.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.chk_displayFull.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chk_displayFull.Location = new System.Drawing.Point(382, 144);
            this.chk_displayFull.Name = "chk_displayFull";
            this.chk_displayFull.Size = new System.Drawing.Size(188, 22);
            this.chk_displayFull.TabIndex = 28;
            this.chk_displayFull.Text = "Mostrar pantalla completa";
            this.chk_displayFull.UseVisualStyleBackColor = true;
            // 
            // separatorControl2
            // 
            this.separatorControl2.Location = new System.Drawing.Point(382, 202);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(538, 23);
            this.separatorControl2.TabIndex = 29;
            // 
            // lblMaestro7
            // 
            this.lblMaestro7.AutoSize = true;
            this.lblMaestro7.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro7.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro7.Location = new System.Drawing.Point(379, 279);
            this.lblMaestro7.Name = "lblMaestro7";
            this.lblMaestro7.Size = new System.Drawing.Size(131, 13);
            this.lblMaestro7.TabIndex = 34;
            this.lblMaestro7.Text = "Seleccione la terminal";
            // 
            // cbo_terminal
            // 
            this.cbo_terminal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_terminal.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_terminal.FormattingEnabled = true;
            this.cbo_terminal.Location = new System.Drawing.Point(555, 273);
            this.cbo_terminal.Name = "cbo_terminal";
            this.cbo_terminal.Obligatorio = false;
            this.cbo_terminal.Size = new System.Drawing.Size(241, 26);
            this.cbo_terminal.TabIndex = 35;
            // 
            // lblMaestro8
            // 
            this.lblMaestro8.AutoSize = true;
            this.lblMaestro8.BackColor = System.Drawing.Color.Transparent;
            this.lblMaestro8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaestro8.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMaestro8.Location = new System.Drawing.Point(379, 227);
            this.lblMaestro8.Name = "lblMaestro8";
            this.lblMaestro8.Size = new System.Drawing.Size(170, 13);
            this.lblMaestro8.TabIndex = 34;
            this.lblMaestro8.Text = "Seleccione tipo de impresora";
            // 
            // cbo_tipo__impresora
            // 
            this.cbo_tipo__impresora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_tipo__impresora.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_tipo__impresora.FormattingEnabled = true;
            this.cbo_tipo__impresora.Location = new System.Drawing.Point(555, 221);
            this.cbo_tipo__impresora.Name = "cbo_tipo__impresora";
            this.cbo_tipo__impresora.Obligatorio = false;
            this.cbo_tipo__impresora.Size = new System.Drawing.Size(241, 26);
            this.cbo_tipo__impresora.TabIndex = 35;
            this.cbo_tipo__impresora.SelectionChangeCommitted += new System.EventHandler(this.cbo_tipo__impresora_SelectionChangeCommitted);
            // 
            // Parameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(948, 502);
            this.ControlBox = false;
            this.Controls.Add(this.cbo_tipo__impresora);
            this.Controls.Add(this.lblMaestro8);
            this.Controls.Add(this.cbo_terminal);
            this.Controls.Add(this.lblMaestro7);
            this.Controls.Add(this.separatorControl2);
            this.Controls.Add(this.chk_displayFull);
            this.Controls.Add(this.txt_intervalo);
            this.Controls.Add(this.chk_pregunta);
            this.Controls.Add(this.chk_directo);
            this.Controls.Add(this.cbo_modulo);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.cbo_impresora);
            this.Controls.Add(this.cbo_almacen);
            this.Controls.Add(this.cbo_lista);
            this.Controls.Add(this.btn_actualizar);
            this.Controls.Add(this.lblMaestro6);
            this.Controls.Add(this.lblMaestro5);
            this.Controls.Add(this.lblMaestro4);
            this.Controls.Add(this.lblMaestro3);
            this.Controls.Add(this.lblMaestro2);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Parameter";
            this.Text = "Parameter";
            this.Load += new System.EventHandler(this.Parameter_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.lblMaestro2, 0);
            this.Controls.SetChildIndex(this.lblMaestro3, 0);
            this.Controls.SetChildIndex(this.lblMaestro4, 0);
            this.Controls.SetChildIndex(this.lblMaestro5, 0);
            this.Controls.SetChildIndex(this.lblMaestro6, 0);
            this.Controls.SetChildIndex(this.btn_actualizar, 0);
            this.Controls.SetChildIndex(this.cbo_lista, 0);
            this.Controls.SetChildIndex(this.cbo_almacen, 0);
            this.Controls.SetChildIndex(this.cbo_impresora, 0);
            this.Controls.SetChildIndex(this.separatorControl1, 0);
            this.Controls.SetChildIndex(this.cbo_modulo, 0);
            this.Controls.SetChildIndex(this.chk_directo, 0);
            this.Controls.SetChildIndex(this.chk_pregunta, 0);
            this.Controls.SetChildIndex(this.txt_intervalo, 0);
            this.Controls.SetChildIndex(this.chk_displayFull, 0);
            this.Controls.SetChildIndex(this.separatorControl2, 0);
            this.Controls.SetChildIndex(this.lblMaestro7, 0);
            this.Controls.SetChildIndex(this.cbo_terminal, 0);
            this.Controls.SetChildIndex(this.lblMaestro8, 0);
            this.Controls.SetChildIndex(this.cbo_tipo__impresora, 0);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
