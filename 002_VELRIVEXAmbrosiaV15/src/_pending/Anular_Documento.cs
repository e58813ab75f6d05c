using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5.PV
{
    public class Anular_Documento : FormEditBase { }
}
