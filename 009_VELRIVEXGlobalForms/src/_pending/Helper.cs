namespace VELRIVEX.GlobalForms
{
    public static class Helper
    {
        public static void CreateScritps() { }
        public static bool EstaEnLineaLaImpresora(string ruta) { return false; }
    }
}
