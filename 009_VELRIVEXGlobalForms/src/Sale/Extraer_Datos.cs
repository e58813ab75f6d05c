/*
 * The lookup starts when the dialog is first shown and runs asynchronously. Its result is handed
 * back to the form's thread before DialogResult OK closes it. Callers set iTipoDocumento and
 * sNumeroDocumento before ShowDialog and read oContribuyente after it returns.
 */
using System;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Entities;
using VELRIVEX.Reniec;
using VELRIVEX.Utils;
using Newtonsoft.Json;

namespace VELRIVEX.GlobalForms.Sale
{
    /// <summary>
    /// Consulta de un documento de identidad: al abrirse busca sNumeroDocumento (un DNI por
    /// BReniec.Extraer; un RUC en la consulta de contribuyentes de SUNAT, la dirección AppSite
    /// "RucUrl"), deja el resultado en oContribuyente y se cierra. Si la consulta no se puede
    /// hacer, oContribuyente trae success = false y el motivo en informacion_resultado.
    /// </summary>
    public class Extraer_Datos : FormEditBase
    {
        /// <summary>
        /// 1 goes to BReniec and 3 to the RUC address; any other value gives a failed result
        /// without any request.
        /// </summary>
        public int iTipoDocumento;
        public string sNumeroDocumento;
        public Contribuyente oContribuyente;

        private Label lbl_mensaje;

        public Extraer_Datos()
        {
            InitializeComponent();
        }

        private void Extraer_Datos_Shown(object sender, EventArgs e)
        {
            // ContinueWith may run outside the UI thread, hence BeginInvoke. t.Result cannot
            // rethrow, because Consultar turns every exception into a failed Contribuyente.
            Consultar().ContinueWith(t =>
            {
                if (!IsDisposed)
                {
                    BeginInvoke((Action)(() =>
                    {
                        oContribuyente = t.Result;
                        DialogResult = DialogResult.OK;
                    }));
                }
            });
        }

        private async Task<Contribuyente> Consultar()
        {
            if (iTipoDocumento != 1 && iTipoDocumento != 3)
            {
                return new Contribuyente { success = false, informacion_resultado = "La consulta no está disponible para este tipo de documento" };
            }
            try
            {
                // A null number is treated as empty.
                string sNumero = (sNumeroDocumento ?? string.Empty).Trim();
                if (iTipoDocumento == 1)
                {
                    return await BReniec.Extraer(sNumero);
                }
                using (HttpClient client = new HttpClient())
                {
                    // The escaped number is appended directly to the RucUrl value, so that value
                    // must end where the number belongs. The body is deserialized whatever the
                    // status code; a body that is not JSON throws and is caught below.
                    HttpResponseMessage respuesta = await client.GetAsync(AppSite.Instance.GetNodeValueByName("RucUrl") + Uri.EscapeDataString(sNumero));
                    return JsonConvert.DeserializeObject<Contribuyente>(await respuesta.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // The exception text is kept so the caller can show why the lookup failed.
                return new Contribuyente { success = false, informacion_resultado = "No se pudo consultar el documento: " + ex.Message };
            }
        }

        private void InitializeComponent()
        {
            lbl_mensaje = new Label();
            SuspendLayout();
            pnlTitle.BackColor = Color.FromArgb(43, 186, 104);
            pnlTitle.Caption = "Consultando documento";
            lbl_mensaje.Location = new Point(20, 65);
            lbl_mensaje.Size = new Size(300, 30);
            lbl_mensaje.Text = "Consultando, espere por favor...";
            ClientSize = new Size(340, 110);
            ControlBox = false;
            Controls.Add(lbl_mensaje);
            Name = "Extraer_Datos";
            Shown += Extraer_Datos_Shown;
            ResumeLayout(false);
        }
    }
}
