/*
 * Reads, validates and saves system users. Consultar_Usuario lists the users of a role, or of
 * every role with 0, and Validar_Login returns the active user matching a login and password.
 * Insertar adds the user and its link to the current subsidiary in one transaction, while
 * Modificar rewrites the user's own fields only.
 */
using System.Collections.Generic;
using System.Linq;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    /// <summary>Usuarios del sistema; Estado se graba 1 activo / 2 inactivo y se lee "Activo" / "Inactivo".</summary>
    public static class Usuario
    {
        public static List<Entities.Sistema.Usuario> Consultar_Usuario(int Id_Rol)
        {
            // Id_Rol 0 turns the role filter off; Estado 1 reads as 'Activo' and any other value
            // as 'Inactivo'.
            return SqlHelper.Lista<Entities.Sistema.Usuario>(
                "SELECT ID, Nombre, MailLogin, MailPassword, Id_Rol, IF(Estado = 1, 'Activo', 'Inactivo') AS Estado FROM Usuario " +
                "WHERE @Id_Rol = 0 OR Id_Rol = @Id_Rol ORDER BY Nombre", new { Id_Rol });
        }

        /// <summary>Usuario activo con ese login y esa clave (la clave distingue mayúsculas); null si no hay.</summary>
        public static Entities.Sistema.Usuario Validar_Login(string sLogin, string sPassword)
        {
            // BINARY makes the password comparison byte by byte, while MailLogin is compared with
            // the column's collation. Estado = 1 shuts out inactive users, and Id_Personal
            // defaults to 0.
            return SqlHelper.Lista<Entities.Sistema.Usuario>(
                "SELECT ID, Nombre, MailLogin, Id_Rol, IFNULL(Id_Personal, 0) AS Id_Personal, 'Activo' AS Estado FROM Usuario " +
                "WHERE MailLogin = @sLogin AND BINARY MailPassword = BINARY @sPassword AND Estado = 1", new { sLogin, sPassword }).FirstOrDefault();
        }

        /// <summary>Graba el usuario y le da la sucursal en uso (Globales.Id_Subsidiary).</summary>
        public static int Insertar(Entities.Sistema.Usuario oUsuario)
        {
            return SqlHelper.Transaccion(tr =>
            {
                // The ID returned for the new user feeds the Usuario_Sucursal link in the same
                // transaction.
                int Id_Usuario = SqlHelper.Insertar(tr,
                    "INSERT INTO Usuario (Nombre, MailLogin, MailPassword, Id_Rol, Estado) VALUES (@Nombre, @MailLogin, @MailPassword, @Id_Rol, @Estado)",
                    oUsuario);
                SqlHelper.Ejecutar(tr, "INSERT INTO Usuario_Sucursal (Id_Usuario, Id_Sucursal) VALUES (@Id_Usuario, @Id_Sucursal)",
                    new { Id_Usuario, Id_Sucursal = Globales.Id_Subsidiary });
                return Id_Usuario;
            });
        }

        public static int Modificar(Entities.Sistema.Usuario oUsuario)
        {
            // Rewrites every field, MailPassword included, so the caller has to send the current
            // password when it isn't changing; branch links are left untouched.
            return SqlHelper.Ejecutar(
                "UPDATE Usuario SET Nombre = @Nombre, MailLogin = @MailLogin, MailPassword = @MailPassword, Id_Rol = @Id_Rol, Estado = @Estado WHERE ID = @ID",
                oUsuario);
        }
    }
}
