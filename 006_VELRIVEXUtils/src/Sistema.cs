namespace VELRIVEX.Utils.Sistema
{
    /// <summary>
    /// Rol por el que se filtran los usuarios; Todos trae los de cualquier rol.
    /// </summary>
    public enum enumAdminRoles
    {
        Todos = 0
    }
}
