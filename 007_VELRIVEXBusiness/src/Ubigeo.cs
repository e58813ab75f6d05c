/*
 * Feeds cascading location pickers from the single Ubigeo table: departments, then the provinces
 * of a department, then the districts of a province, each sorted by name. Consultar_Ubigeo
 * resolves one district code to its full row.
 */
using System.Collections.Generic;
using System.Linq;
using VELRIVEX.Entities;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    /// <summary>
    /// Departamentos, provincias y distritos; el código de un distrito es su ubigeo de 6 dígitos.
    /// </summary>
    public static class Ubigeo
    {
        public static List<Item> Consultar_Departamento()
        {
            // DISTINCT collapses the per-district rows into one row per department.
            return SqlHelper.Lista<Item>("SELECT DISTINCT DepartamentoID AS Codigo, Departamento AS Nombre FROM Ubigeo ORDER BY Departamento");
        }

        public static List<Item> Consultar_Provincia(string DepartamentoID)
        {
            // DISTINCT leaves one row per province of that department.
            return SqlHelper.Lista<Item>(
                "SELECT DISTINCT ProvinciaID AS Codigo, Provincia AS Nombre FROM Ubigeo WHERE DepartamentoID = @DepartamentoID ORDER BY Provincia",
                new { DepartamentoID });
        }

        public static List<Item> Consultar_Distrito(string ProvinciaID)
        {
            // Districts also return the row ID, which is the value Anexos.Id_Ubigeo points to.
            return SqlHelper.Lista<Item>(
                "SELECT ID, DistritoID AS Codigo, Distrito AS Nombre FROM Ubigeo WHERE ProvinciaID = @ProvinciaID ORDER BY Distrito",
                new { ProvinciaID });
        }

        public static Entities.Ubigeo Consultar_Ubigeo(string Codigo)
        {
            // Concatenado gets the district code; the result is null when no district has that
            // code.
            return SqlHelper.Lista<Entities.Ubigeo>(
                "SELECT ID, DepartamentoID, ProvinciaID, DistritoID, Departamento, Provincia, Distrito, DistritoID AS Concatenado FROM Ubigeo " +
                "WHERE DistritoID = @Codigo", new { Codigo }).FirstOrDefault();
        }
    }
}
