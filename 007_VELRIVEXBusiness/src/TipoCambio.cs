/*
 * Checks, reads and inserts a day's buy and sell exchange rate, turning the dd/MM/yyyy text into a
 * date with STR_TO_DATE.
 */
using System;
using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    /// <summary>Tipo de cambio del día; la fecha llega como "dd/MM/yyyy".</summary>
    public static class TipoCambio
    {
        public static bool Verifica_TipoCambio(string Fecha)
        {
            // Any count above 0 means the day already has a rate.
            return Convert.ToInt32(SqlHelper.Escalar("SELECT COUNT(*) FROM TipoCambio WHERE Tc_Fecha = STR_TO_DATE(@Fecha, '%d/%m/%Y')", new { Fecha })) > 0;
        }

        public static List<Entities.Logistica.TipoCambio> Consultar_By_Fecha(string Fecha)
        {
            // Returns an empty list when that day has no rate.
            return SqlHelper.Lista<Entities.Logistica.TipoCambio>(
                "SELECT Compra, Venta FROM TipoCambio WHERE Tc_Fecha = STR_TO_DATE(@Fecha, '%d/%m/%Y')", new { Fecha });
        }

        public static int Insertar(string Fecha, decimal Compra, decimal Venta)
        {
            // Tc_Fecha keeps only the date, so rates are stored per day.
            return SqlHelper.Insertar(
                "INSERT INTO TipoCambio (Tc_Fecha, Compra, Venta) VALUES (STR_TO_DATE(@Fecha, '%d/%m/%Y'), @Compra, @Venta)", new { Fecha, Compra, Venta });
        }
    }
}
