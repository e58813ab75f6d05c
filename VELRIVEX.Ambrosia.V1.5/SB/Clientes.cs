namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>La búsqueda de clientes del cobro: la misma de GlobalForms.Consultar_Anexo.</summary>
    public class Clientes : GlobalForms.Consultar_Anexo
    {
    }
}
