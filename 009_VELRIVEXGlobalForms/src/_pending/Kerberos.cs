using System.Collections.Generic;
using VELRIVEX.Entities.Ventas;
namespace VELRIVEX.GlobalForms
{
    public static class Kerberos
    {
        public static void Generate_Kerberos(Facturacion f, List<Detalle_Facturacion> l, ref global::Kerberos.Models.DocumentoElectronico doc) { }
    }
}
