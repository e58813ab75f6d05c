namespace VELRIVEX.Entities.Sistema
{
    /// <summary>
    /// Botón de un formulario o de las opciones del cajero. Tag es el código de la acción
    /// (Enum_Button_PtoVta); Clave la contraseña que pide, vacía si no pide ninguna.
    /// </summary>
    public class Botones
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Descripcion { get; set; }
        public string Tecla { get; set; } = string.Empty;
        public int Tag { get; set; }
        public string Clave { get; set; } = string.Empty;
        public int Visible { get; set; }
    }

    public class Seguridad
    {
    }

    public class Usuario
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public string MailLogin { get; set; }
        public string MailPassword { get; set; }
        public int Id_Rol { get; set; }
        /// <summary>Empleado del usuario (Usuario.Id_Personal).</summary>
        public int Id_Personal { get; set; }
        /// <summary>Se lee "Activo"/"Inactivo" y se graba "1"/"2".</summary>
        public string Estado { get; set; }
    }
}
