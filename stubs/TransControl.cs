// Stand-in for the TransControl library's namespace: Cobrar.Totales.cs imports it and uses nothing
// from it, so the namespace only has to exist.
namespace TransControl
{
    internal static class Marcador
    {
    }
}
