using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Empleado
    {
        private const string Seleccion =
            "SELECT e.ID, e.Paterno, e.Materno, e.Nombre, e.Codigo, CONCAT_WS(' ', e.Paterno, e.Materno, e.Nombre) AS ApellidosNombres FROM Empleado e ";

        public static List<Entities.Empleado> Consultar(int ID)
        {
            return SqlHelper.Lista<Entities.Empleado>(Seleccion + "WHERE e.ID = @ID", new { ID });
        }

        /// <summary>
        /// Empleado activo con ese código de acceso que puede trabajar en la terminal; el ID del
        /// filtro es el de la terminal.
        /// </summary>
        public static List<Entities.Empleado> Consultar_Acceso_Terminal(Entities.Empleado oFiltro)
        {
            return SqlHelper.Lista<Entities.Empleado>(
                Seleccion + "JOIN Empleado_Terminal et ON et.Id_Empleado = e.ID WHERE et.Id_Terminal = @ID AND e.Codigo = @Codigo AND e.Estado = 1",
                new { oFiltro.ID, oFiltro.Codigo });
        }
    }
}
