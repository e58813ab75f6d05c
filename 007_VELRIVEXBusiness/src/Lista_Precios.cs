/*
 * Returns the price lists of one sede, sorted by description, each with its currency ID.
 */
using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Lista_Precios
    {
        public static List<Entities.Ventas.Lista_Precios> Consultar(int Id_Sede)
        {
            return SqlHelper.Lista<Entities.Ventas.Lista_Precios>(
                "SELECT ID, List_Descripcion, Id_Moneda FROM Lista_Precios WHERE Id_Sede = @Id_Sede ORDER BY List_Descripcion", new { Id_Sede });
        }
    }
}
