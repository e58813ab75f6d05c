/*
 * Lists every country's ID, code and name through SqlHelper, sorted by name.
 */
using System.Collections.Generic;
using VELRIVEX.Entities;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Pais
    {
        public static List<Item> Consultar()
        {
            return SqlHelper.Lista<Item>("SELECT ID, Codigo, Nombre FROM Pais ORDER BY Nombre");
        }
    }
}
