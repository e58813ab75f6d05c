using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5.Herramientas
{
    public class Select_Sucursal : FormEditBase { public System.Collections.Generic.List<VELRIVEX.Entities.General.Sucursal> lstSubsidiary; }
}
