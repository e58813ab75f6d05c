namespace VELRIVEX.Utils
{
    public static class General
    {
        /// <summary>Códigos de tipo de documento de identidad del cliente.</summary>
        public enum Tipo_Documento
        {
            DNI = 1,
            RUC = 3
        }

        /// <summary>Condiciones de pago (Id_Condicion de Forma_Pago).</summary>
        public enum Tipo_Pago
        {
            Efectivo = 1
        }
    }
}
