/*
 * Customer lookup and the small input dialogs of the Cobrar payment form. Buscar_Cliente runs when
 * a key is pressed in a text box. On Return it looks up annexes by the typed code, or by the
 * search dialog when the lookup returns null; on F2 it opens the search dialog directly. Each path
 * writes the chosen customer into the form's fields and into shared state (iTipoDocumentoCliente,
 * AgenteRetencion, sEmail_Customer, and IDs kept in the Tag of txt_nro_documento and btn_cliente).
 * The discount, notes and email buttons each open a modal prompt and keep its text only when the
 * prompt returns OK; the discount then triggers Calcular_Totales.
 */
using VELRIVEX.Business;
using VELRIVEX.Control;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.GlobalForms.General;
using VELRIVEX.GlobalForms.Sale;
using VELRIVEX.Language;
using VELRIVEX.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5.WF
{
    public partial class Cobrar : FormEditBase
    {
        /// <summary>
        /// The sender must be a DevExpress TextEdit, because it is cast without a check; keys other
        /// than Return and F2 do nothing.
        /// </summary>
        private void Buscar_Cliente(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TxtM = (DevExpress.XtraEditors.TextEdit)sender;

            if(e.KeyCode == Keys.Return)
            {
                // Blank or whitespace-only input never reaches the lookup; the else branch below
                // warns and reselects the box instead.
                if (!TxtM.Text.Trim().Equals(""))
                {
                    // Looks up annexes for the current company whose code matches the raw typed
                    // text (untrimmed). The result is either a list, handled by count below, or
                    // null, which sends control to the search dialog.
                    List<Entities.Ventas.Anexos> oAnexos = Business.Anexos.Consultar_By_Codigo(Globales.gEmpresaId, TxtM.Text);

                    if (oAnexos != null)
                    {
                        if (oAnexos.Count == 1)
                        {
                            // The annex ID goes into txt_nro_documento.Tag and the client ID into
                            // btn_cliente.Tag, so code that reads the selected customer must read
                            // those Tags rather than the visible text.
                            txt_nro_documento.Tag = oAnexos[0].ID;
                            txt_descripcion.Text = oAnexos[0].Ane_Descripcion;
                            txt_nro_documento.Text = oAnexos[0].Ane_Documento;
                            lbl_direccion.Text = oAnexos[0].Ane_Direccion;
                            btn_cliente.Tag = oAnexos[0].Id_Cliente.ID;
                            iTipoDocumentoCliente = oAnexos[0].Id_Cliente.Id_TipoDocumento;
                            txt_departamento.Text = oAnexos[0].Id_Ubigeo.Departamento;
                            txt_provincia.Text = oAnexos[0].Id_Ubigeo.Provincia;
                            txt_distrito.Text = oAnexos[0].Id_Ubigeo.Distrito;
                            txt_ubigeo.Text = oAnexos[0].Id_Ubigeo.Concatenado;
                            txt_tipoDoc.Text = oAnexos[0].TipoDocSunat;
                            AgenteRetencion = oAnexos[0].Id_Cliente.Cli_AgenteRetencion;

                            sEmail_Customer = oAnexos[0].Ane_Email;
                            // The length test runs on the document number just copied from the
                            // annex. A number whose trimmed length equals Globales.gDigitosRUC is
                            // treated as a RUC.
                            if (this.txt_nro_documento.Text.Trim().Length == Globales.gDigitosRUC)
                            {
                                if (Program.Terminales.Ter_Facturacion == 1)
                                {
                                    cbo_tipodoc.SelectedValue = Globales.gId_Factura;
                                    // Calls the selection handler by hand with null arguments,
                                    // because setting SelectedValue in code does not count as a
                                    // committed user selection. That handler must therefore accept
                                    // a null sender and null event args.
                                    cbo_tipodoc_SelectionChangeCommitted(null, null);
                                }
                                // Overrides the type taken from the client record with 3 for
                                // RUC-length numbers. The early return skips nothing further in
                                // this branch.
                                iTipoDocumentoCliente = 3;
                                return;
                            }                            
                        }
                        else if(oAnexos.Count == 0)
                        {
                            // No annex matched, so the previous customer's IDs, name, address,
                            // retention flag and email are cleared. The typed number stays in
                            // place for the length checks below.
                            txt_nro_documento.Tag = null;
                            txt_descripcion.Text = "";
                            lbl_direccion.Text = "";
                            lbl_direccion.ReadOnly = true;
                            btn_cliente.Tag = null;
                            // The default of 6 is kept only when the length matches neither RUC
                            // nor DNI. In that case a warning is shown and the switch below skips
                            // the external query.
                            iTipoDocumentoCliente = 6;
                            AgenteRetencion = 0;

                            sEmail_Customer = "";
                            if (this.txt_nro_documento.Text.Trim().Length == Globales.gDigitosRUC)
                            {
                                if (Program.Terminales.Ter_Facturacion == 1)
                                {
                                    cbo_tipodoc.SelectedValue = Globales.gId_Factura;
                                    cbo_tipodoc_SelectionChangeCommitted(null, null);
                                }

                                iTipoDocumentoCliente = 3;
                                txt_tipoDoc.Text = "6";
                            }
                            else if (this.txt_nro_documento.Text.Trim().Length == Globales.gDigitosDNI)
                            {
                                iTipoDocumentoCliente = 1;
                                txt_tipoDoc.Text = "1";
                            }
                            else
                            {
                                // A length matching neither digit count leaves the type at 6 and
                                // shows "-" as the SUNAT type, so no customer data is fetched.
                                iTipoDocumentoCliente = 6;
                                txt_tipoDoc.Text = "-";
                                SysDialogs_OP.ShowWarningMessage(Resource.MSG_NroDocumento_Incorrecto);
                            }

                            switch (iTipoDocumentoCliente)
                            {
                                case 1:
                                case 3:
                                    // Only types 1 and 3 (DNI or RUC length) reach here. The
                                    // external lookup opens only when no client with that type and
                                    // number already exists.
                                    if(!Business.Clientes.Existe(iTipoDocumentoCliente,txt_nro_documento.Text.Trim()))
                                    { 
                                        // Extraer_Datos receives the document type and number
                                        // before ShowDialog, and oContribuyente is read after it
                                        // closes. The using block disposes the dialog afterwards.
                                        using (GlobalForms.Sale.Extraer_Datos fde = new GlobalForms.Sale.Extraer_Datos())
                                        {
                                            fde.Text = Language.Resource.Consultar_Atenea_Peru;
                                            fde.iTipoDocumento = iTipoDocumentoCliente;
                                            fde.sNumeroDocumento = txt_nro_documento.Text.Trim();

                                            fde.ShowDialog();


                                            Entities.Contribuyente EC = fde.oContribuyente;

                                            // If the dialog returns no contribuyente, nothing is
                                            // filled and no message is shown.
                                            if (EC != null)
                                            {
                                                // On success the fetched name and address are filled
                                                // in, and the address is made editable so the user
                                                // can correct it.
                                                if (EC.success)
                                                {
                                                    
                                                    txt_descripcion.Text = EC.nombre_o_razon_social;
                                                    lbl_direccion.Text = EC.direccion_completa;
                                                    lbl_direccion.ReadOnly = false;
                                                }
                                                else
                                                { 
                                                    // On failure the service's own message is shown and
                                                    // the handler exits, leaving the cleared fields
                                                    // empty.
                                                    SysDialogs_OP.ShowWarningMessage(EC.informacion_resultado);
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        using (GlobalForms.Consultar_Anexo frm = new GlobalForms.Consultar_Anexo())
                        {
                            // Restyles the search dialog's header and hides its control box, so
                            // the dialog is closed through its own buttons.
                            frm.pnlTitle.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
                            frm.ControlBox = false;
                            frm.pnlTitle.Size = new System.Drawing.Size(frm.pnlTitle.Width, 47);
                            frm.Id_Cuenta = Globales.gEmpresaId;
                            frm.s_Like = TxtM.Text;
                            frm.ShowDialog(this);

                            // A non-empty mID means the user picked a row. That row's values then
                            // replace every customer field, including the document number and
                            // type.
                            if (!frm.mID.Equals(""))
                            {
                                txt_nro_documento.Tag = frm.mID;
                                txt_descripcion.Text = frm.mDescripcion;
                                lbl_direccion.Text = frm.mDireccin;
                                txt_nro_documento.Text = frm.mDocumento;
                                btn_cliente.Tag = frm.Id_Cliente;
                                iTipoDocumentoCliente = frm.Id_TipoDocumento;
                                txt_departamento.Text = frm.mDepartamento;
                                txt_provincia.Text = frm.mProvincia;
                                txt_distrito.Text = frm.mDistrito;
                                txt_ubigeo.Text = frm.mUbigeo;
                                txt_tipoDoc.Text = frm.mTipoDocSunat;
                                AgenteRetencion = frm.iAgenteRetencion;

                                sEmail_Customer = frm.mEmail;
                                // The same RUC-length rule as the single-match path applies to the
                                // number returned by the dialog.
                                if (this.txt_nro_documento.Text.Trim().Length == Globales.gDigitosRUC)
                                {
                                    if (Program.Terminales.Ter_Facturacion == 1)
                                    {
                                        cbo_tipodoc.SelectedValue = Globales.gId_Factura;
                                        cbo_tipodoc_SelectionChangeCommitted(null, null);
                                    }
                                    iTipoDocumentoCliente = 3;
                                    return;
                                }                               
                            }
                            else
                            {
                                // Cancelling the dialog only warns; unlike the F2 path, it leaves
                                // AgenteRetencion and sEmail_Customer unchanged.
                                SysDialogs_OP.ShowWarningMessage(Language.Resource.SMS_No_Existe_Datos);
                                TxtM.Focus();
                                TxtM.SelectAll();
                            }
                        }
                    }
                }
                else
                {
                    SysDialogs_OP.ShowWarningMessage(Language.Resource.SMS_Faltan_Datos_InOut);
                    TxtM.Focus();
                    TxtM.SelectAll();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 skips the code lookup and opens the search dialog with the current text as
                // the filter, even when that text is empty.
                using (GlobalForms.Consultar_Anexo frm = new GlobalForms.Consultar_Anexo())
                {
                    frm.pnlTitle.BackColor = System.Drawing.Color.FromArgb(43, 186, 104);
                    frm.ControlBox = false;
                    frm.pnlTitle.Size = new System.Drawing.Size(frm.pnlTitle.Width, 47);
                    frm.Id_Cuenta = Globales.gEmpresaId;
                    frm.s_Like = TxtM.Text;
                    frm.ShowDialog(this);

                    if (!frm.mID.Equals(""))
                    {
                        txt_nro_documento.Tag = frm.mID;
                        txt_descripcion.Text = frm.mDescripcion;
                        lbl_direccion.Text = frm.mDireccin;
                        txt_nro_documento.Text = frm.mDocumento;
                        btn_cliente.Tag = frm.Id_Cliente;
                        iTipoDocumentoCliente = frm.Id_TipoDocumento;
                        txt_departamento.Text = frm.mDepartamento;
                        txt_provincia.Text = frm.mProvincia;
                        txt_distrito.Text = frm.mDistrito;
                        txt_ubigeo.Text = frm.mUbigeo;
                        txt_tipoDoc.Text = frm.mTipoDocSunat;
                        AgenteRetencion = frm.iAgenteRetencion;

                        sEmail_Customer = frm.mEmail;
                        if (this.txt_nro_documento.Text.Trim().Length == Globales.gDigitosRUC)
                        {
                            if (Program.Terminales.Ter_Facturacion == 1)
                            {
                                cbo_tipodoc.SelectedValue = Globales.gId_Factura;
                                cbo_tipodoc_SelectionChangeCommitted(null, null);
                            }
                            iTipoDocumentoCliente = 3;
                            return;
                        }
                    }
                    else
                    {
                        // Unlike the Return path, an empty selection here also resets the
                        // retention flag and the customer email.
                        AgenteRetencion = 0;
                        sEmail_Customer = "";
                        SysDialogs_OP.ShowWarningMessage(Language.Resource.SMS_No_Existe_Datos);
                        TxtM.Focus();
                        TxtM.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Reads a discount amount and rejects any value above the total. For example, with
        /// lbl_total at 100.00, an entry of 120 shows an error, while 15.5 is stored as "15.50".
        /// </summary>
        private void btn_descuento_Click(object sender, EventArgs e)
        {
            using (SB.Digitar_Utilidad frm = new SB.Digitar_Utilidad())
            {
                frm.pnlTitle.Caption = "Digite descuento";

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {

                    // Both sides go through Globales.ToNullDecimal, so the comparison uses
                    // whatever that helper returns for empty or non-numeric text.
                    if (Globales.ToNullDecimal(frm.txt_result.Text) > Globales.ToNullDecimal(lbl_total.Text))
                    {
                        SysDialogs_OP.ShowErrorMessage("¡El descuento no puede ser mayor al total a pagar!");                        
                        return;
                    } 
                    lbl_descuento_.Text = Globales.ToNullDecimal(frm.txt_result.Text).ToString("N2");
                    Calcular_Totales();

                    // Calling the grid's DataSourceChanged handler with nulls runs
                    // Calcular_Totales a second time after the direct call above.
                    dgv_articulos_DataSourceChanged(null, null);
                }
            }
        }

        private void dgv_articulos_DataSourceChanged(object sender, EventArgs e)
        {
            decimal subtotal;
            decimal igv;
            subtotal = 0;
            foreach (DataGridViewRow dtRow in dgv_articulos.Rows)
            {
                subtotal += Globales.ToNullDecimal(dtRow.Cells["col_precio"].Value);
            }
            igv = subtotal * Convert.ToDecimal(0.18);

            // Totals come from Calcular_Totales. Because the discount handler calls this method
            // directly with nulls, it must not rely on sender or e.
            Calcular_Totales();
        }

        /// <summary>
        /// Resets the underscore-suffixed total labels to "0.00" and clears the notes and the
        /// contact text. The annex email in sEmail_Customer is left untouched.
        /// </summary>
        private void Limpiar_Totales_2()
        {
           lbl_igv_.Text = "0.00";
           lbl_descuento_.Text = "0.00";
           lbl_subtotal_.Text = "0.00";
           lbl_total_.Text = "0.00";
           sObservaciones = "";
           Correo_Electronico = "";
        }

        private void btn_comentario_Click(object sender, EventArgs e)
        {
            using (SB.Prompt frm = new SB.Prompt())
            {
                // The prompt starts with the current notes, trimmed. On OK the text is stored as
                // typed, without trimming; a cancel keeps the previous notes.
                frm.txt_result.Text = sObservaciones.Trim();
                frm.pnlTitle.Caption = "OBSERVACIONES";
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                { 
                    sObservaciones = frm.txt_result.Text;
                }
            }
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Correo_Electronico is separate from sEmail_Customer, which comes from the annex. This
        /// dialog changes only Correo_Electronico, and only when it closes with OK.
        /// </summary>
        private void btn_email_Click(object sender, EventArgs e)
        {
            using (EmailTelefono frm = new EmailTelefono())
            {
                frm.txt_result.Text = Correo_Electronico.Trim();
                frm.pnlTitle.Caption = "CORREO/TELÉFONO";
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    Correo_Electronico = frm.txt_result.Text;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components. The disposing flag
            // keeps managed objects from being touched when the call comes from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
