/*
 * Loads the buttons of a form or of a terminal, each with its description in the requested
 * language and falling back to the base text. Both queries share the column list and the
 * translation join.
 */
using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    /// <summary>
    /// Botones con su descripción en el idioma dado, o la de origen si no tiene traducción.
    /// </summary>
    public static class Botones
    {
        /// <summary>
        /// Ends before FROM, so each query appends its own Visible column and source tables.
        /// </summary>
        private const string Seleccion =
            "SELECT b.ID, b.Name, b.Tecla, b.Tag, b.Clave, COALESCE(bi.Descripcion, b.Descripcion) AS Descripcion ";

        private const string Traduccion = "LEFT JOIN Botones_Idioma bi ON bi.Id_Boton = b.ID AND bi.Idioma = @Idioma ";

        public static List<Entities.Sistema.Botones> Consultar_Button_By_Form(string Bot_Form, string Idioma)
        {
            // Form buttons have no visibility setting of their own, so Visible is fixed at 1.
            return SqlHelper.Lista<Entities.Sistema.Botones>(
                Seleccion + ", 1 AS Visible FROM Botones b " + Traduccion + "WHERE b.Bot_Form = @Bot_Form ORDER BY b.ID",
                new { Bot_Form, Idioma });
        }

        public static List<Entities.Sistema.Botones> Consultar_Button_By_Terminal(int Id_Terminal, string Idioma)
        {
            // Visibility and order come from the terminal's own Botones_Terminal rows.
            return SqlHelper.Lista<Entities.Sistema.Botones>(
                Seleccion + ", bt.Visible FROM Botones_Terminal bt JOIN Botones b ON b.ID = bt.Id_Boton " + Traduccion +
                "WHERE bt.Id_Terminal = @Id_Terminal ORDER BY bt.Orden",
                new { Id_Terminal, Idioma });
        }
    }
}
