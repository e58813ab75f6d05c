// Stand-in for the electronic-invoice library's namespace Kerberos.Signed.NDetraccion (detraction
// documents). WF/Cobrar.Totales.cs imports it and uses nothing from it; this type only makes it exist.
namespace Kerberos.Signed.NDetraccion
{
    internal static class EspacioDeNombres
    {
    }
}
