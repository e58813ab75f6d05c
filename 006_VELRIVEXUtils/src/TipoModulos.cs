namespace VELRIVEX.Utils
{
    /// <summary>
    /// Módulo con que arranca la estación (XML_Parameter.TipoModulo, código de Comunes.Consultar_Modulos).
    /// </summary>
    public enum TipoModulos
    {
        Pendientes = 1,
        Ventana = 2,
        Caja = 3
    }
}
