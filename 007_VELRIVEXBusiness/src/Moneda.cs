using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Moneda
    {
        /// <summary>Monedas, la de la configuración primero; Descripcion es el símbolo.</summary>
        public static List<Entities.General.Moneda> Consultar()
        {
            return SqlHelper.Lista<Entities.General.Moneda>(
                "SELECT m.Nombre, m.Descripcion FROM Moneda m LEFT JOIN Configuracion_Almacen c ON c.Id_Moneda = m.ID ORDER BY c.ID IS NULL, m.ID");
        }
    }
}
