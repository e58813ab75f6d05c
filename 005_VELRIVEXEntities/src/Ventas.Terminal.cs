namespace VELRIVEX.Entities.Ventas
{
    /// <summary>
    /// Caja o estación de venta. Los Ter_* son banderas 0/1.
    /// </summary>
    public class Terminales
    {
        public int ID { get; set; }
        public string Ter_Descripcion { get; set; }
        public int Id_Sede { get; set; }
        public int Id_Almacen { get; set; }
        public int Id_ListaPrecio { get; set; }
        public int Id_Moneda { get; set; }
        public int Id_Cuenta_Banco { get; set; }
        public int Id_TipoVenta { get; set; }
        public string Codigo_TipoVenta { get; set; }
        public Impresora Impresora { get; set; } = new Impresora();
        public int Ter_ValidarFecha { get; set; }
        public int Ter_PermitirFact { get; set; }
        public int Ter_RCliente { get; set; }
        public int Ter_Facturacion { get; set; }
        public int Ter_MostrarProductos { get; set; }
        public int Ter_CierreTrabajador { get; set; }
        public int Ter_MDescuento { get; set; }
        public int Ter_MInvitacion { get; set; }
    }

    /// <summary>
    /// Tipo_Impresora.ID 101 es la ticketera que imprime logo y QR.
    /// </summary>
    public class Impresora
    {
        public int ID { get; set; }
        public Item Tipo_Impresora { get; set; } = new Item();
    }

    /// <summary>
    /// Documento que emite una terminal, con su serie y su impresora.
    /// </summary>
    public class Documentos_Terminal
    {
        public int Id_Documento { get; set; }
        public string Doc_Abreviado { get; set; }
        /// <summary>Código SUNAT del documento (01 factura, 03 boleta ...).</summary>
        public string Sunat { get; set; }
        public int Id_Serie { get; set; }
        public string Ser_RutaImpresora { get; set; }
        public int Id_Tipo_Puerto { get; set; }
    }

    /// <summary>
    /// Turno abierto de la terminal.
    /// </summary>
    public class Turnos_Dia
    {
        public int Id_Turno { get; set; }
        public string Tur_Codigo { get; set; }
        /// <summary>dd/MM/yyyy.</summary>
        public string Tud_Fecha { get; set; }
    }

    public class Lista_Precios
    {
        public int ID { get; set; }
        public string List_Descripcion { get; set; }
        public int Id_Moneda { get; set; }
    }

    public class Puertos
    {
        public int ID { get; set; }
        public string Pue_NomPuerto { get; set; }
        public Item Id_TipoPuerto { get; set; } = new Item();
    }
}
