/*
 * Defines the two states a form can be in: starting or editing.
 */
namespace VELRIVEX.Utils
{
    public static class Formulario
    {
        public enum EEstado
        {
            Inicio,
            Editar
        }
    }
}
