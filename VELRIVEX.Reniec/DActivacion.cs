/*
 * DActivacion always returns a new DataExecute as the AccessData implementation.
 */
namespace VELRIVEX.Reniec
{
    class DActivacion
    {
        public static AccessData GetAccesoDatos()
        {
            return new DataExecute();
        }
    }
}
