/*
 * Loads one company by ID along with its district data, and returns null when no company matches.
 */
using System.Linq;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Entidad
    {
        /// <summary>Empresa emisora con su ubigeo y su usuario y clave SOL.</summary>
        public static Entities.Entidad Consultar(int ID)
        {
            // The LEFT JOIN keeps a company that has no ubigeo, leaving the Ubigeo columns null.
            // Ubigeo.Concatenado is filled with the district ID.
            return SqlHelper.Lista<Entities.Entidad>(
                "SELECT e.Emp_Ruc AS Ruc, e.Emp_RazonSocial AS NombreLargo, e.Emp_NombreComercial AS NombreCorto, e.Emp_Direccion AS Direccion, " +
                "e.Usuario_SOL, e.Password_SOL, u.ID AS `Ubigeo.ID`, u.DepartamentoID AS `Ubigeo.DepartamentoID`, u.ProvinciaID AS `Ubigeo.ProvinciaID`, " +
                "u.DistritoID AS `Ubigeo.DistritoID`, u.Departamento AS `Ubigeo.Departamento`, u.Provincia AS `Ubigeo.Provincia`, " +
                "u.Distrito AS `Ubigeo.Distrito`, u.DistritoID AS `Ubigeo.Concatenado` FROM Empresa e LEFT JOIN Ubigeo u ON u.ID = e.Id_Ubigeo WHERE e.ID = @ID",
                new { ID }).FirstOrDefault();
        }
    }
}
