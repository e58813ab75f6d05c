/*
 * Resolves a person by document number, checking stored records first and falling back to the web
 * lookup. A successful web result is stored, so the next call for the same number is answered from
 * the database. Both paths build nombre_o_razon_social as "nombres apellido_paterno
 * apellido_materno", so "A", "B", "C" gives "A B C".
 */
using System;
using VELRIVEX.Entities;
using System.Net.Http;
using System.Linq;

namespace VELRIVEX.Reniec
{
    public class BReniec
    {
        public static async System.Threading.Tasks.Task<Contribuyente> Extraer(string sNroDocumento)
        {
            Contribuyente oContribuyente = DActivacion.GetAccesoDatos().Consultar_By_NroDocumento(sNroDocumento).FirstOrDefault();
            if (oContribuyente == null)
            {
                // On web failure, the result is replaced by an empty Contribuyente with only
                // success false, and nothing is stored.
                oContribuyente = await DActivacion.GetAccesoDatos().Consultar_By_WebApi(sNroDocumento);

                if (oContribuyente.success)
                {
                    oContribuyente.nombre_o_razon_social = string.Format("{0} {1} {2}", oContribuyente.nombres, oContribuyente.apellido_paterno, oContribuyente.apellido_materno);

                    // The queried number overwrites whatever ruc the web result carried before
                    // insertion.
                    oContribuyente.ruc = sNroDocumento;
                    DActivacion.GetAccesoDatos().Insertar(oContribuyente);
                }
                else
                {
                    oContribuyente = new Contribuyente { success = false };
                }
            }
            else
            {
                oContribuyente.nombre_o_razon_social = string.Format("{0} {1} {2}", oContribuyente.nombres, oContribuyente.apellido_paterno, oContribuyente.apellido_materno);
            }
            return oContribuyente;
        }
    }
}
