using System.Collections.Generic;
using VELRIVEX.Entities.Finanzas;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Arqueo
    {
        /// <summary>Arqueo de caja de la terminal en la fecha ("dd/MM/yyyy") y turno (0 todos).</summary>
        public static List<Arqueo_Caja> Consultar(int Id_Terminal, string Fecha, int Id_Turno)
        {
            return SqlHelper.Lista<Arqueo_Caja>(
                "SELECT Arq_Descripcion, Arq_Denominacion, Arq_Cantidad, Arq_Total FROM Arqueo WHERE Id_Terminal = @Id_Terminal " +
                "AND Arq_Fecha = STR_TO_DATE(@Fecha, '%d/%m/%Y') AND (@Id_Turno = 0 OR Id_Turno = @Id_Turno) ORDER BY Arq_Denominacion DESC",
                new { Id_Terminal, Fecha, Id_Turno });
        }

        /// <summary>
        /// Reemplaza el arqueo de la terminal en la fecha ("dd/MM/yyyy") y turno por las líneas
        /// dadas, contado por el cajero. Devuelve la cantidad de líneas grabadas.
        /// </summary>
        public static int Guardar(int Id_Terminal, string Fecha, int Id_Turno, int Id_Empleado, List<Arqueo_Caja> lArqueo)
        {
            return SqlHelper.Transaccion(tr =>
            {
                SqlHelper.Ejecutar(tr, "DELETE FROM Arqueo WHERE Id_Terminal = @Id_Terminal AND Arq_Fecha = STR_TO_DATE(@Fecha, '%d/%m/%Y') " +
                    "AND Id_Turno = @Id_Turno", new { Id_Terminal, Fecha, Id_Turno });
                int lineas = 0;
                foreach (Arqueo_Caja a in lArqueo)
                {
                    lineas += SqlHelper.Ejecutar(tr,
                        "INSERT INTO Arqueo (Id_Terminal, Id_Turno, Arq_Fecha, Id_Empleado, Arq_Descripcion, Arq_Denominacion, Arq_Cantidad, Arq_Total) " +
                        "VALUES (@Id_Terminal, @Id_Turno, STR_TO_DATE(@Fecha, '%d/%m/%Y'), @Id_Empleado, @Arq_Descripcion, @Arq_Denominacion, " +
                        "@Arq_Cantidad, @Arq_Total)", new { Id_Terminal, Id_Turno, Fecha, Id_Empleado }, a);
                }
                return lineas;
            });
        }
    }
}
