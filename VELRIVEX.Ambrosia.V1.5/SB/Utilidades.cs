/*
 * Shows a modal menu for changing the price or the quantity of one order line, and hands the
 * chosen change back through the public fields utilidad and dPedido. Each enabled button hides the
 * menu and opens a Digitar_Utilidad dialog titled for that change. On OK the entered text is
 * parsed into dPedido, and the menu closes with DialogResult OK. On cancel the selection is
 * cleared and the menu reappears. The caller should read both fields only after this form has
 * closed.
 */
using VELRIVEX.Utils;
using VELRIVEX.Utils.Orden_Pedido;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>
    /// Menu of order-line utilities. Only price, quantity and back are enabled.
    /// </summary>
    public class Utilidades : VELRIVEX.Control.FormEditBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The simpleButton fields are created disabled in InitializeComponent and have no Click
        /// handler; with the three named buttons they fill a four-column grid of 112 by 65 tiles.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton btn_precio;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton btn_cantidad;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.SimpleButton btn_end;

        /// <summary>
        /// Tells the caller which change was made. It is Nada unless a dialog returned OK.
        /// </summary>
        public Enum_Utilidades utilidad = Enum_Utilidades.Nada;
        /// <summary>
        /// The callers read this after the form closes. Only Det_Precio or Det_Cantidad is written,
        /// never both in one use.
        /// </summary>
        public VELRIVEX.Entities.Ventas.Detalle_Orden_Pedido dPedido = new VELRIVEX.Entities.Ventas.Detalle_Orden_Pedido();

        /// <summary>
        /// The field initializers run before this body, so a new form starts with utilidad at Nada
        /// and an empty dPedido.
        /// </summary>
        public Utilidades()
        {
            InitializeComponent();
        }

        private void btn_precio_Click(object sender, EventArgs e)
        {
            utilidad = Enum_Utilidades.Precio;
            // The menu is hidden before the entry dialog opens, so only one of the two is on
            // screen at a time. On OK the menu then closes itself; on cancel it shows again.
            Hide();
            // The using block disposes the dialog at its end, so txt_result must be read inside
            // it, before disposal.
            using (Digitar_Utilidad frm = new Digitar_Utilidad())
            {
                // The selection is copied onto the dialog before ShowDialog, so it is already set
                // when the dialog appears.
                frm.utilidad = utilidad;
                frm.pnlTitle.Caption = "Cambiar Precio";
                // ShowDialog blocks until the entry dialog closes; its result is then read from
                // frm.DialogResult.
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Unlike quantity, the price is stored as parsed, with no lower bound, so zero
                    // or a negative price passes through.
                    dPedido.Det_Precio = frm.txt_result.Text.ToNullDouble();
                    // DialogResult OK tells the caller that dPedido holds a new value.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    // DialogResult is set before Close, so a caller that opened this menu with
                    // ShowDialog gets OK back.
                    Close();
                }
                else
                {
                    // Cancelling the dialog resets the selection to Nada, so a caller reading
                    // utilidad never sees Precio without a new price having been written. The menu
                    // shows again for another choice.
                    utilidad = Enum_Utilidades.Nada;
                    Show();
                }
            }
        }

        /// <summary>
        /// Follows btn_precio_Click step for step; only the enum value, the title and the lower
        /// bound on the stored value differ.
        /// </summary>
        private void btn_cantidad_Click(object sender, EventArgs e)
        {
            utilidad = Enum_Utilidades.Cantidad;
            Hide();
            using (Digitar_Utilidad frm = new Digitar_Utilidad())
            {
                frm.utilidad = utilidad;
                frm.pnlTitle.Caption = "Cambiar Cantidad";
                frm.ShowDialog();
                // Worked cases for the check below: an entry of 2.5 is stored as 2.5, while 0 or
                // -3 are stored as 1, because the parsed value is not greater than zero.
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // A non-positive entry falls back to 1, so an OK result never leaves the line
                    // at zero or a negative quantity. ToNullDouble is evaluated twice; the stored
                    // value is the second parse of the same text.
                    dPedido.Det_Cantidad = frm.txt_result.Text.ToNullDouble() > 0 ? frm.txt_result.Text.ToNullDouble() : 1;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    utilidad = Enum_Utilidades.Nada;
                    Show();
                }
            }
        }

        /// <summary>
        /// If Volver is pressed after a cancelled dialog, utilidad has already been reset to Nada,
        /// so the caller sees no pending change.
        /// </summary>
        private void btn_end_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult reports no change to the caller.
            Close();
        }

        private void Utilidades_Load(object sender, EventArgs e)
        {

        }

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only when it is set. The
            // buttons are released by the base call through Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            btn_precio = new DevExpress.XtraEditors.SimpleButton();
            simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            btn_cantidad = new DevExpress.XtraEditors.SimpleButton();
            simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            btn_end = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            // 
            // pnlTitle
            // 
            pnlTitle.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
            pnlTitle.Caption = "FormEditBase";
            pnlTitle.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlTitle.Location = new System.Drawing.Point(2, 0);
            pnlTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            pnlTitle.Size = new System.Drawing.Size(545, 47);
            // 
            // simpleButton1
            // 
            simpleButton1.AllowFocus = false;
            simpleButton1.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton1.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton1.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton1.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton1.Appearance.Options.UseBackColor = true;
            simpleButton1.Appearance.Options.UseBorderColor = true;
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.Appearance.Options.UseForeColor = true;
            simpleButton1.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton1.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton1.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton1.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton1.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton1.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton1.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton1.AppearanceDisabled.Options.UseFont = true;
            simpleButton1.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton1.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton1.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton1.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton1.AppearanceHovered.Options.UseBackColor = true;
            simpleButton1.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton1.Enabled = false;
            simpleButton1.Location = new System.Drawing.Point(27, 64);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton1.Size = new System.Drawing.Size(112, 65);
            simpleButton1.TabIndex = 53;
            // 
            // simpleButton2
            // 
            simpleButton2.AllowFocus = false;
            simpleButton2.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton2.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton2.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton2.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton2.Appearance.Options.UseBackColor = true;
            simpleButton2.Appearance.Options.UseBorderColor = true;
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.Appearance.Options.UseForeColor = true;
            simpleButton2.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton2.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton2.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton2.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton2.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton2.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton2.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton2.AppearanceDisabled.Options.UseFont = true;
            simpleButton2.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton2.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton2.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton2.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton2.AppearanceHovered.Options.UseBackColor = true;
            simpleButton2.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton2.Enabled = false;
            simpleButton2.Location = new System.Drawing.Point(152, 64);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton2.Size = new System.Drawing.Size(112, 65);
            simpleButton2.TabIndex = 54;
            // 
            // simpleButton3
            // 
            simpleButton3.AllowFocus = false;
            simpleButton3.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton3.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton3.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton3.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton3.Appearance.Options.UseBackColor = true;
            simpleButton3.Appearance.Options.UseBorderColor = true;
            simpleButton3.Appearance.Options.UseFont = true;
            simpleButton3.Appearance.Options.UseForeColor = true;
            simpleButton3.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton3.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton3.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton3.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton3.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton3.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton3.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton3.AppearanceDisabled.Options.UseFont = true;
            simpleButton3.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton3.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton3.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton3.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton3.AppearanceHovered.Options.UseBackColor = true;
            simpleButton3.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton3.Enabled = false;
            simpleButton3.Location = new System.Drawing.Point(277, 64);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton3.Size = new System.Drawing.Size(112, 65);
            simpleButton3.TabIndex = 55;
            // 
            // simpleButton4
            // 
            simpleButton4.AllowFocus = false;
            simpleButton4.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton4.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton4.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton4.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton4.Appearance.Options.UseBackColor = true;
            simpleButton4.Appearance.Options.UseBorderColor = true;
            simpleButton4.Appearance.Options.UseFont = true;
            simpleButton4.Appearance.Options.UseForeColor = true;
            simpleButton4.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton4.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton4.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton4.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton4.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton4.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton4.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton4.AppearanceDisabled.Options.UseFont = true;
            simpleButton4.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton4.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton4.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton4.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton4.AppearanceHovered.Options.UseBackColor = true;
            simpleButton4.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton4.Enabled = false;
            simpleButton4.Location = new System.Drawing.Point(402, 64);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton4.Size = new System.Drawing.Size(112, 65);
            simpleButton4.TabIndex = 56;
            // 
            // simpleButton5
            // 
            simpleButton5.AllowFocus = false;
            simpleButton5.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton5.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton5.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton5.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton5.Appearance.Options.UseBackColor = true;
            simpleButton5.Appearance.Options.UseBorderColor = true;
            simpleButton5.Appearance.Options.UseFont = true;
            simpleButton5.Appearance.Options.UseForeColor = true;
            simpleButton5.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton5.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton5.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton5.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton5.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton5.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton5.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton5.AppearanceDisabled.Options.UseFont = true;
            simpleButton5.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton5.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton5.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton5.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton5.AppearanceHovered.Options.UseBackColor = true;
            simpleButton5.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton5.Enabled = false;
            simpleButton5.Location = new System.Drawing.Point(27, 142);
            simpleButton5.Name = "simpleButton5";
            simpleButton5.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton5.Size = new System.Drawing.Size(112, 65);
            simpleButton5.TabIndex = 53;
            // 
            // simpleButton6
            // 
            simpleButton6.AllowFocus = false;
            simpleButton6.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton6.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton6.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton6.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton6.Appearance.Options.UseBackColor = true;
            simpleButton6.Appearance.Options.UseBorderColor = true;
            simpleButton6.Appearance.Options.UseFont = true;
            simpleButton6.Appearance.Options.UseForeColor = true;
            simpleButton6.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton6.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton6.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton6.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton6.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton6.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton6.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton6.AppearanceDisabled.Options.UseFont = true;
            simpleButton6.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton6.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton6.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton6.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton6.AppearanceHovered.Options.UseBackColor = true;
            simpleButton6.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton6.Enabled = false;
            simpleButton6.Location = new System.Drawing.Point(152, 142);
            simpleButton6.Name = "simpleButton6";
            simpleButton6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton6.Size = new System.Drawing.Size(112, 65);
            simpleButton6.TabIndex = 54;
            // 
            // simpleButton7
            // 
            simpleButton7.AllowFocus = false;
            simpleButton7.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton7.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton7.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton7.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton7.Appearance.Options.UseBackColor = true;
            simpleButton7.Appearance.Options.UseBorderColor = true;
            simpleButton7.Appearance.Options.UseFont = true;
            simpleButton7.Appearance.Options.UseForeColor = true;
            simpleButton7.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton7.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton7.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton7.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton7.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton7.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton7.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton7.AppearanceDisabled.Options.UseFont = true;
            simpleButton7.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton7.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton7.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton7.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton7.AppearanceHovered.Options.UseBackColor = true;
            simpleButton7.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton7.Enabled = false;
            simpleButton7.Location = new System.Drawing.Point(277, 142);
            simpleButton7.Name = "simpleButton7";
            simpleButton7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton7.Size = new System.Drawing.Size(112, 65);
            simpleButton7.TabIndex = 55;
            // 
            // simpleButton8
            // 
            simpleButton8.AllowFocus = false;
            simpleButton8.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton8.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton8.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton8.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton8.Appearance.Options.UseBackColor = true;
            simpleButton8.Appearance.Options.UseBorderColor = true;
            simpleButton8.Appearance.Options.UseFont = true;
            simpleButton8.Appearance.Options.UseForeColor = true;
            simpleButton8.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton8.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton8.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton8.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton8.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton8.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton8.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton8.AppearanceDisabled.Options.UseFont = true;
            simpleButton8.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton8.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton8.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton8.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton8.AppearanceHovered.Options.UseBackColor = true;
            simpleButton8.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton8.Enabled = false;
            simpleButton8.Location = new System.Drawing.Point(402, 142);
            simpleButton8.Name = "simpleButton8";
            simpleButton8.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton8.Size = new System.Drawing.Size(112, 65);
            simpleButton8.TabIndex = 56;
            // 
            // simpleButton9
            // 
            simpleButton9.AllowFocus = false;
            simpleButton9.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton9.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton9.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton9.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton9.Appearance.Options.UseBackColor = true;
            simpleButton9.Appearance.Options.UseBorderColor = true;
            simpleButton9.Appearance.Options.UseFont = true;
            simpleButton9.Appearance.Options.UseForeColor = true;
            simpleButton9.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton9.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton9.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton9.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton9.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton9.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton9.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton9.AppearanceDisabled.Options.UseFont = true;
            simpleButton9.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton9.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton9.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton9.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton9.AppearanceHovered.Options.UseBackColor = true;
            simpleButton9.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton9.Enabled = false;
            simpleButton9.Location = new System.Drawing.Point(27, 220);
            simpleButton9.Name = "simpleButton9";
            simpleButton9.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton9.Size = new System.Drawing.Size(112, 65);
            simpleButton9.TabIndex = 53;
            // 
            // simpleButton10
            // 
            simpleButton10.AllowFocus = false;
            simpleButton10.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton10.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton10.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton10.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton10.Appearance.Options.UseBackColor = true;
            simpleButton10.Appearance.Options.UseBorderColor = true;
            simpleButton10.Appearance.Options.UseFont = true;
            simpleButton10.Appearance.Options.UseForeColor = true;
            simpleButton10.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton10.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton10.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton10.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton10.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton10.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton10.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton10.AppearanceDisabled.Options.UseFont = true;
            simpleButton10.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton10.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton10.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton10.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton10.AppearanceHovered.Options.UseBackColor = true;
            simpleButton10.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton10.Enabled = false;
            simpleButton10.Location = new System.Drawing.Point(152, 220);
            simpleButton10.Name = "simpleButton10";
            simpleButton10.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton10.Size = new System.Drawing.Size(112, 65);
            simpleButton10.TabIndex = 54;
            // 
            // simpleButton11
            // 
            simpleButton11.AllowFocus = false;
            simpleButton11.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton11.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton11.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton11.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton11.Appearance.Options.UseBackColor = true;
            simpleButton11.Appearance.Options.UseBorderColor = true;
            simpleButton11.Appearance.Options.UseFont = true;
            simpleButton11.Appearance.Options.UseForeColor = true;
            simpleButton11.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton11.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton11.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton11.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton11.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton11.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton11.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton11.AppearanceDisabled.Options.UseFont = true;
            simpleButton11.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton11.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton11.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton11.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton11.AppearanceHovered.Options.UseBackColor = true;
            simpleButton11.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton11.Enabled = false;
            simpleButton11.Location = new System.Drawing.Point(277, 220);
            simpleButton11.Name = "simpleButton11";
            simpleButton11.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton11.Size = new System.Drawing.Size(112, 65);
            simpleButton11.TabIndex = 55;
            // 
            // simpleButton12
            // 
            simpleButton12.AllowFocus = false;
            simpleButton12.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton12.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton12.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton12.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton12.Appearance.Options.UseBackColor = true;
            simpleButton12.Appearance.Options.UseBorderColor = true;
            simpleButton12.Appearance.Options.UseFont = true;
            simpleButton12.Appearance.Options.UseForeColor = true;
            simpleButton12.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton12.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton12.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton12.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton12.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton12.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton12.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton12.AppearanceDisabled.Options.UseFont = true;
            simpleButton12.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton12.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton12.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton12.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton12.AppearanceHovered.Options.UseBackColor = true;
            simpleButton12.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton12.Enabled = false;
            simpleButton12.Location = new System.Drawing.Point(402, 220);
            simpleButton12.Name = "simpleButton12";
            simpleButton12.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton12.Size = new System.Drawing.Size(112, 65);
            simpleButton12.TabIndex = 56;
            // 
            // simpleButton13
            // 
            simpleButton13.AllowFocus = false;
            simpleButton13.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton13.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton13.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton13.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton13.Appearance.Options.UseBackColor = true;
            simpleButton13.Appearance.Options.UseBorderColor = true;
            simpleButton13.Appearance.Options.UseFont = true;
            simpleButton13.Appearance.Options.UseForeColor = true;
            simpleButton13.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton13.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton13.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton13.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton13.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton13.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton13.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton13.AppearanceDisabled.Options.UseFont = true;
            simpleButton13.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton13.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton13.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton13.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton13.AppearanceHovered.Options.UseBackColor = true;
            simpleButton13.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton13.Enabled = false;
            simpleButton13.Location = new System.Drawing.Point(27, 298);
            simpleButton13.Name = "simpleButton13";
            simpleButton13.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton13.Size = new System.Drawing.Size(112, 65);
            simpleButton13.TabIndex = 53;
            // 
            // btn_precio
            // 
            btn_precio.AllowFocus = false;
            btn_precio.Appearance.BackColor = System.Drawing.Color.White;
            btn_precio.Appearance.BackColor2 = System.Drawing.Color.White;
            btn_precio.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            btn_precio.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btn_precio.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            btn_precio.Appearance.Options.UseBackColor = true;
            btn_precio.Appearance.Options.UseBorderColor = true;
            btn_precio.Appearance.Options.UseFont = true;
            btn_precio.Appearance.Options.UseForeColor = true;
            btn_precio.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            btn_precio.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            btn_precio.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            btn_precio.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btn_precio.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            btn_precio.AppearanceDisabled.Options.UseBackColor = true;
            btn_precio.AppearanceDisabled.Options.UseBorderColor = true;
            btn_precio.AppearanceDisabled.Options.UseFont = true;
            btn_precio.AppearanceDisabled.Options.UseForeColor = true;
            btn_precio.AppearanceHovered.BackColor = System.Drawing.Color.White;
            btn_precio.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            btn_precio.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            btn_precio.AppearanceHovered.Options.UseBackColor = true;
            btn_precio.AppearanceHovered.Options.UseBorderColor = true;
            btn_precio.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            btn_precio.Location = new System.Drawing.Point(27, 376);
            btn_precio.Name = "btn_precio";
            btn_precio.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btn_precio.Size = new System.Drawing.Size(112, 65);
            btn_precio.TabIndex = 53;
            btn_precio.Tag = "1";
            btn_precio.Text = "Cambio de\r\nprecio";
            btn_precio.Click += new System.EventHandler(btn_precio_Click);
            // 
            // simpleButton15
            // 
            simpleButton15.AllowFocus = false;
            simpleButton15.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton15.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton15.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton15.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton15.Appearance.Options.UseBackColor = true;
            simpleButton15.Appearance.Options.UseBorderColor = true;
            simpleButton15.Appearance.Options.UseFont = true;
            simpleButton15.Appearance.Options.UseForeColor = true;
            simpleButton15.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton15.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton15.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton15.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton15.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton15.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton15.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton15.AppearanceDisabled.Options.UseFont = true;
            simpleButton15.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton15.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton15.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton15.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton15.AppearanceHovered.Options.UseBackColor = true;
            simpleButton15.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton15.Enabled = false;
            simpleButton15.Location = new System.Drawing.Point(27, 454);
            simpleButton15.Name = "simpleButton15";
            simpleButton15.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton15.Size = new System.Drawing.Size(112, 65);
            simpleButton15.TabIndex = 53;
            // 
            // simpleButton16
            // 
            simpleButton16.AllowFocus = false;
            simpleButton16.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton16.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton16.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton16.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton16.Appearance.Options.UseBackColor = true;
            simpleButton16.Appearance.Options.UseBorderColor = true;
            simpleButton16.Appearance.Options.UseFont = true;
            simpleButton16.Appearance.Options.UseForeColor = true;
            simpleButton16.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton16.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton16.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton16.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton16.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton16.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton16.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton16.AppearanceDisabled.Options.UseFont = true;
            simpleButton16.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton16.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton16.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton16.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton16.AppearanceHovered.Options.UseBackColor = true;
            simpleButton16.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton16.Enabled = false;
            simpleButton16.Location = new System.Drawing.Point(152, 298);
            simpleButton16.Name = "simpleButton16";
            simpleButton16.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton16.Size = new System.Drawing.Size(112, 65);
            simpleButton16.TabIndex = 54;
            // 
            // btn_cantidad
            // 
            btn_cantidad.AllowFocus = false;
            btn_cantidad.Appearance.BackColor = System.Drawing.Color.White;
            btn_cantidad.Appearance.BackColor2 = System.Drawing.Color.White;
            btn_cantidad.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            btn_cantidad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btn_cantidad.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            btn_cantidad.Appearance.Options.UseBackColor = true;
            btn_cantidad.Appearance.Options.UseBorderColor = true;
            btn_cantidad.Appearance.Options.UseFont = true;
            btn_cantidad.Appearance.Options.UseForeColor = true;
            btn_cantidad.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            btn_cantidad.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            btn_cantidad.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            btn_cantidad.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btn_cantidad.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            btn_cantidad.AppearanceDisabled.Options.UseBackColor = true;
            btn_cantidad.AppearanceDisabled.Options.UseBorderColor = true;
            btn_cantidad.AppearanceDisabled.Options.UseFont = true;
            btn_cantidad.AppearanceDisabled.Options.UseForeColor = true;
            btn_cantidad.AppearanceHovered.BackColor = System.Drawing.Color.White;
            btn_cantidad.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            btn_cantidad.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            btn_cantidad.AppearanceHovered.Options.UseBackColor = true;
            btn_cantidad.AppearanceHovered.Options.UseBorderColor = true;
            btn_cantidad.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            btn_cantidad.Location = new System.Drawing.Point(152, 376);
            btn_cantidad.Name = "btn_cantidad";
            btn_cantidad.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btn_cantidad.Size = new System.Drawing.Size(112, 65);
            btn_cantidad.TabIndex = 54;
            btn_cantidad.Tag = "1";
            btn_cantidad.Text = "Cambio de\r\nunidades";
            btn_cantidad.Click += new System.EventHandler(btn_cantidad_Click);
            // 
            // simpleButton18
            // 
            simpleButton18.AllowFocus = false;
            simpleButton18.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton18.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton18.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton18.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton18.Appearance.Options.UseBackColor = true;
            simpleButton18.Appearance.Options.UseBorderColor = true;
            simpleButton18.Appearance.Options.UseFont = true;
            simpleButton18.Appearance.Options.UseForeColor = true;
            simpleButton18.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton18.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton18.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton18.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton18.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton18.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton18.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton18.AppearanceDisabled.Options.UseFont = true;
            simpleButton18.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton18.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton18.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton18.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton18.AppearanceHovered.Options.UseBackColor = true;
            simpleButton18.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton18.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton18.Enabled = false;
            simpleButton18.Location = new System.Drawing.Point(152, 454);
            simpleButton18.Name = "simpleButton18";
            simpleButton18.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton18.Size = new System.Drawing.Size(112, 65);
            simpleButton18.TabIndex = 54;
            // 
            // simpleButton19
            // 
            simpleButton19.AllowFocus = false;
            simpleButton19.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton19.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton19.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton19.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton19.Appearance.Options.UseBackColor = true;
            simpleButton19.Appearance.Options.UseBorderColor = true;
            simpleButton19.Appearance.Options.UseFont = true;
            simpleButton19.Appearance.Options.UseForeColor = true;
            simpleButton19.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton19.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton19.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton19.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton19.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton19.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton19.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton19.AppearanceDisabled.Options.UseFont = true;
            simpleButton19.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton19.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton19.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton19.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton19.AppearanceHovered.Options.UseBackColor = true;
            simpleButton19.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton19.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton19.Enabled = false;
            simpleButton19.Location = new System.Drawing.Point(277, 298);
            simpleButton19.Name = "simpleButton19";
            simpleButton19.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton19.Size = new System.Drawing.Size(112, 65);
            simpleButton19.TabIndex = 55;
            // 
            // simpleButton20
            // 
            simpleButton20.AllowFocus = false;
            simpleButton20.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton20.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton20.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton20.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton20.Appearance.Options.UseBackColor = true;
            simpleButton20.Appearance.Options.UseBorderColor = true;
            simpleButton20.Appearance.Options.UseFont = true;
            simpleButton20.Appearance.Options.UseForeColor = true;
            simpleButton20.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton20.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton20.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton20.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton20.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton20.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton20.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton20.AppearanceDisabled.Options.UseFont = true;
            simpleButton20.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton20.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton20.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton20.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton20.AppearanceHovered.Options.UseBackColor = true;
            simpleButton20.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton20.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton20.Enabled = false;
            simpleButton20.Location = new System.Drawing.Point(277, 376);
            simpleButton20.Name = "simpleButton20";
            simpleButton20.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton20.Size = new System.Drawing.Size(112, 65);
            simpleButton20.TabIndex = 55;
            // 
            // simpleButton21
            // 
            simpleButton21.AllowFocus = false;
            simpleButton21.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton21.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton21.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton21.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton21.Appearance.Options.UseBackColor = true;
            simpleButton21.Appearance.Options.UseBorderColor = true;
            simpleButton21.Appearance.Options.UseFont = true;
            simpleButton21.Appearance.Options.UseForeColor = true;
            simpleButton21.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton21.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton21.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton21.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton21.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton21.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton21.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton21.AppearanceDisabled.Options.UseFont = true;
            simpleButton21.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton21.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton21.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton21.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton21.AppearanceHovered.Options.UseBackColor = true;
            simpleButton21.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton21.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton21.Enabled = false;
            simpleButton21.Location = new System.Drawing.Point(277, 454);
            simpleButton21.Name = "simpleButton21";
            simpleButton21.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton21.Size = new System.Drawing.Size(112, 65);
            simpleButton21.TabIndex = 55;
            // 
            // simpleButton22
            // 
            simpleButton22.AllowFocus = false;
            simpleButton22.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton22.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton22.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton22.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton22.Appearance.Options.UseBackColor = true;
            simpleButton22.Appearance.Options.UseBorderColor = true;
            simpleButton22.Appearance.Options.UseFont = true;
            simpleButton22.Appearance.Options.UseForeColor = true;
            simpleButton22.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton22.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton22.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton22.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton22.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton22.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton22.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton22.AppearanceDisabled.Options.UseFont = true;
            simpleButton22.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton22.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton22.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton22.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton22.AppearanceHovered.Options.UseBackColor = true;
            simpleButton22.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton22.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton22.Enabled = false;
            simpleButton22.Location = new System.Drawing.Point(402, 298);
            simpleButton22.Name = "simpleButton22";
            simpleButton22.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton22.Size = new System.Drawing.Size(112, 65);
            simpleButton22.TabIndex = 56;
            // 
            // simpleButton23
            // 
            simpleButton23.AllowFocus = false;
            simpleButton23.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton23.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton23.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton23.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton23.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton23.Appearance.Options.UseBackColor = true;
            simpleButton23.Appearance.Options.UseBorderColor = true;
            simpleButton23.Appearance.Options.UseFont = true;
            simpleButton23.Appearance.Options.UseForeColor = true;
            simpleButton23.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton23.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton23.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton23.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton23.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton23.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton23.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton23.AppearanceDisabled.Options.UseFont = true;
            simpleButton23.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton23.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton23.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton23.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton23.AppearanceHovered.Options.UseBackColor = true;
            simpleButton23.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton23.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton23.Enabled = false;
            simpleButton23.Location = new System.Drawing.Point(402, 376);
            simpleButton23.Name = "simpleButton23";
            simpleButton23.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton23.Size = new System.Drawing.Size(112, 65);
            simpleButton23.TabIndex = 56;
            // 
            // simpleButton24
            // 
            simpleButton24.AllowFocus = false;
            simpleButton24.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton24.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton24.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton24.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton24.Appearance.Options.UseBackColor = true;
            simpleButton24.Appearance.Options.UseBorderColor = true;
            simpleButton24.Appearance.Options.UseFont = true;
            simpleButton24.Appearance.Options.UseForeColor = true;
            simpleButton24.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton24.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton24.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton24.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton24.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton24.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton24.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton24.AppearanceDisabled.Options.UseFont = true;
            simpleButton24.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton24.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton24.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton24.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton24.AppearanceHovered.Options.UseBackColor = true;
            simpleButton24.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton24.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton24.Enabled = false;
            simpleButton24.Location = new System.Drawing.Point(402, 454);
            simpleButton24.Name = "simpleButton24";
            simpleButton24.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton24.Size = new System.Drawing.Size(112, 65);
            simpleButton24.TabIndex = 56;
            // 
            // simpleButton25
            // 
            simpleButton25.AllowFocus = false;
            simpleButton25.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton25.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton25.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton25.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton25.Appearance.Options.UseBackColor = true;
            simpleButton25.Appearance.Options.UseBorderColor = true;
            simpleButton25.Appearance.Options.UseFont = true;
            simpleButton25.Appearance.Options.UseForeColor = true;
            simpleButton25.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton25.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton25.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton25.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton25.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton25.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton25.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton25.AppearanceDisabled.Options.UseFont = true;
            simpleButton25.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton25.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton25.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton25.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton25.AppearanceHovered.Options.UseBackColor = true;
            simpleButton25.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton25.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton25.Enabled = false;
            simpleButton25.Location = new System.Drawing.Point(27, 538);
            simpleButton25.Name = "simpleButton25";
            simpleButton25.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton25.Size = new System.Drawing.Size(112, 65);
            simpleButton25.TabIndex = 53;
            // 
            // simpleButton26
            // 
            simpleButton26.AllowFocus = false;
            simpleButton26.Appearance.BackColor = System.Drawing.Color.White;
            simpleButton26.Appearance.BackColor2 = System.Drawing.Color.White;
            simpleButton26.Appearance.BorderColor = System.Drawing.Color.FromArgb(43, 186, 104);
            simpleButton26.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton26.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 59, 28);
            simpleButton26.Appearance.Options.UseBackColor = true;
            simpleButton26.Appearance.Options.UseBorderColor = true;
            simpleButton26.Appearance.Options.UseFont = true;
            simpleButton26.Appearance.Options.UseForeColor = true;
            simpleButton26.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            simpleButton26.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            simpleButton26.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton26.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton26.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            simpleButton26.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton26.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton26.AppearanceDisabled.Options.UseFont = true;
            simpleButton26.AppearanceDisabled.Options.UseForeColor = true;
            simpleButton26.AppearanceHovered.BackColor = System.Drawing.Color.White;
            simpleButton26.AppearanceHovered.BackColor2 = System.Drawing.Color.White;
            simpleButton26.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            simpleButton26.AppearanceHovered.Options.UseBackColor = true;
            simpleButton26.AppearanceHovered.Options.UseBorderColor = true;
            simpleButton26.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            simpleButton26.Enabled = false;
            simpleButton26.Location = new System.Drawing.Point(152, 538);
            simpleButton26.Name = "simpleButton26";
            simpleButton26.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            simpleButton26.Size = new System.Drawing.Size(112, 65);
            simpleButton26.TabIndex = 54;
            // 
            // btn_end
            // 
            btn_end.AllowFocus = false;
            btn_end.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 126, 0);
            btn_end.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 126, 0);
            btn_end.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 126, 0);
            btn_end.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btn_end.Appearance.ForeColor = System.Drawing.Color.White;
            btn_end.Appearance.Options.UseBackColor = true;
            btn_end.Appearance.Options.UseBorderColor = true;
            btn_end.Appearance.Options.UseFont = true;
            btn_end.Appearance.Options.UseForeColor = true;
            btn_end.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            btn_end.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            btn_end.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(186, 243, 210);
            btn_end.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btn_end.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            btn_end.AppearanceDisabled.Options.UseBackColor = true;
            btn_end.AppearanceDisabled.Options.UseBorderColor = true;
            btn_end.AppearanceDisabled.Options.UseFont = true;
            btn_end.AppearanceDisabled.Options.UseForeColor = true;
            btn_end.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(255, 154, 0);
            btn_end.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(255, 154, 0);
            btn_end.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(255, 126, 0);
            btn_end.AppearanceHovered.Options.UseBackColor = true;
            btn_end.AppearanceHovered.Options.UseBorderColor = true;
            btn_end.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            btn_end.Location = new System.Drawing.Point(402, 538);
            btn_end.Name = "btn_end";
            btn_end.Size = new System.Drawing.Size(112, 65);
            btn_end.TabIndex = 56;
            btn_end.Text = "Volver";
            btn_end.Click += new System.EventHandler(btn_end_Click);
            // 
            // Utilidades
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(549, 617);
            ControlBox = false;
            Controls.Add(btn_end);
            Controls.Add(simpleButton24);
            Controls.Add(simpleButton12);
            Controls.Add(simpleButton23);
            Controls.Add(simpleButton8);
            Controls.Add(simpleButton22);
            Controls.Add(simpleButton4);
            Controls.Add(simpleButton21);
            Controls.Add(simpleButton11);
            Controls.Add(simpleButton20);
            Controls.Add(simpleButton7);
            Controls.Add(simpleButton19);
            Controls.Add(simpleButton3);
            Controls.Add(simpleButton26);
            Controls.Add(simpleButton18);
            Controls.Add(simpleButton10);
            Controls.Add(btn_cantidad);
            Controls.Add(simpleButton6);
            Controls.Add(simpleButton16);
            Controls.Add(simpleButton2);
            Controls.Add(simpleButton25);
            Controls.Add(simpleButton15);
            Controls.Add(simpleButton9);
            Controls.Add(btn_precio);
            Controls.Add(simpleButton5);
            Controls.Add(simpleButton13);
            Controls.Add(simpleButton1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Utilidades";
            Text = "Utilidades";
            Load += new System.EventHandler(Utilidades_Load);
            Controls.SetChildIndex(pnlTitle, 0);
            Controls.SetChildIndex(simpleButton1, 0);
            Controls.SetChildIndex(simpleButton13, 0);
            Controls.SetChildIndex(simpleButton5, 0);
            Controls.SetChildIndex(btn_precio, 0);
            Controls.SetChildIndex(simpleButton9, 0);
            Controls.SetChildIndex(simpleButton15, 0);
            Controls.SetChildIndex(simpleButton25, 0);
            Controls.SetChildIndex(simpleButton2, 0);
            Controls.SetChildIndex(simpleButton16, 0);
            Controls.SetChildIndex(simpleButton6, 0);
            Controls.SetChildIndex(btn_cantidad, 0);
            Controls.SetChildIndex(simpleButton10, 0);
            Controls.SetChildIndex(simpleButton18, 0);
            Controls.SetChildIndex(simpleButton26, 0);
            Controls.SetChildIndex(simpleButton3, 0);
            Controls.SetChildIndex(simpleButton19, 0);
            Controls.SetChildIndex(simpleButton7, 0);
            Controls.SetChildIndex(simpleButton20, 0);
            Controls.SetChildIndex(simpleButton11, 0);
            Controls.SetChildIndex(simpleButton21, 0);
            Controls.SetChildIndex(simpleButton4, 0);
            Controls.SetChildIndex(simpleButton22, 0);
            Controls.SetChildIndex(simpleButton8, 0);
            Controls.SetChildIndex(simpleButton23, 0);
            Controls.SetChildIndex(simpleButton12, 0);
            Controls.SetChildIndex(simpleButton24, 0);
            Controls.SetChildIndex(btn_end, 0);
            ResumeLayout(false);

        }

        #endregion

    }
}
