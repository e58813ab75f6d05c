using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public class Clientes : GlobalForms.Consultar_Anexo { }
}
