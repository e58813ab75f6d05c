namespace VELRIVEX.Utils.Ventas
{
    /// <summary>
    /// Acción de cada botón de Opciones; el valor es el Tag guardado en Botones.
    /// </summary>
    public enum Enum_Button_PtoVta
    {
        CierreTurno = 1,
        Arqueo = 2,
        Resumen_Ventas = 3,
        DuplicarDocumento = 4,
        Anular_Venta = 5,
        Deposito = 6,
        Movimientos = 7,
        VentasDiaAcumuladas = 8,
        VentasSG = 9,
        Ventas_Producto = 10,
        Ventas_Lote = 11
    }

    /// <summary>
    /// Id_Documento de los documentos de venta, los mismos que WF.Cobrar deja en la terminal:
    /// 1 boleta, 2 factura y 20 el ticket interno (nota de venta, no es comprobante de pago).
    /// </summary>
    public enum Enum_Documentos_SUNAT
    {
        Boleta = 1,
        BOLETA = 1,
        Factura = 2,
        FACTURA = 2,
        NotaDeVenta = 20,
        TicketInterno = 20,
        TICKET = 20
    }
}
