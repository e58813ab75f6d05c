/*
 * Exposes a version string as a compile-time constant on a sealed class.
 */
namespace VELRIVEX.Versiones
{
    public sealed class VersionNumber
    {
        public const string Number = "19.1.120.89";
    }
}
