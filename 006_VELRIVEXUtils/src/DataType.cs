namespace VELRIVEX.ConfigManager
{
    /// <summary>
    /// Dónde está instalada la base de datos del programa.
    /// </summary>
    public enum DataType
    {
        Local = 0,
        Cloud = 1
    }
}
