namespace VELRIVEX.ConfigManager
{
    /// <summary>
    /// Datos del usuario que inició sesión.
    /// </summary>
    public static class SysInfos
    {
        public static SysUserInfo SysUserInfo { get; set; } = new SysUserInfo();
    }

    public class SysUserInfo
    {
        /// <summary>Empleado vinculado al usuario; 0 cuando no tiene.</summary>
        public int Id_Personal { get; set; }
    }
}
