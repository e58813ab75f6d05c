/*
 * Data shapes for a sales receipt: the header with its installments, issuer and electronic sender,
 * its lines, the payment forms, the SUNAT XML and response, and the document series. Most members
 * are plain stored values. Only Detalle_Facturacion computes anything: unit price without tax,
 * line total, subtotal, tax and bag tax are all derived on read from price, quantity, discounts
 * and the tax flag and rate. None of these derived values is stored, so changing any input changes
 * them immediately.
 */
using System.Collections.Generic;

namespace VELRIVEX.Entities.Ventas
{
    /// <summary>
    /// Comprobante de venta. Id_Estado: 50 emitido, 51 anulado.
    /// </summary>
    public class Facturacion
    {
        public int ID { get; set; }
        public int Id_Empresa { get; set; }
        public int Id_Sede { get; set; }
        public int Id_Terminal { get; set; }
        public int Id_Turno { get; set; }
        public int Id_Documento { get; set; }
        public int Id_Cliente { get; set; }
        public int Id_Cliente_II { get; set; }
        public int Id_CondicionPago { get; set; }
        public int Id_Empleado { get; set; }
        public int Id_Vendedor { get; set; }
        public int Id_Moneda { get; set; }
        public int Id_Almacen { get; set; }
        public int Id_Lista_Precio { get; set; }
        public int Id_Estado { get; set; }
        public int Id_Pedido { get; set; }
        public int Id_Cuenta_Banco { get; set; }
        public int Id_TipoVenta { get; set; }
        public string Codigo_TipoVenta { get; set; }
        public string Codigo_SUNAT { get; set; }

        public string Vent_Serie { get; set; }
        public string Vent_Correlativo { get; set; }
        public string Vent_Anio { get; set; }
        public string Vent_Periodo { get; set; }
        /// <summary>Fecha y hora de emisión, con Globales.FormatDateTime.</summary>
        public string Vent_Fecha { get; set; }
        /// <summary>Fecha del turno, dd/MM/yyyy.</summary>
        public string Vent_FechaDoc { get; set; }
        public string Vent_Hora { get; set; }
        public string Vent_RucCliente { get; set; }
        public string Vent_Descripcion { get; set; }
        public string Vent_Direccion { get; set; }
        /// <summary>Código SUNAT del documento de identidad del cliente (1 DNI, 6 RUC, "-").</summary>
        public string Vent_TipoDoc { get; set; }
        public string Vent_NroGuias { get; set; }
        public string Vent_Observaciones { get; set; }
        public string Correo_Electronico { get; set; }

        /// <summary>
        /// Money here mixes double (these) and decimal (the breakdown below); moving values between
        /// the two needs an explicit cast in C# and can change the last digits.
        /// </summary>
        public double Vent_SubTotal { get; set; }
        public double Vent_Igv { get; set; }
        public double Vent_Total { get; set; }
        public double Vent_ValorCambio { get; set; }
        public double Vent_PorRetencion { get; set; }
        public double Vent_MontoRetencion { get; set; }
        public decimal Vent_Descuento { get; set; }
        public decimal Vent_Gravadas { get; set; }
        public decimal Vent_Exoneradas { get; set; }
        public decimal Vent_Inafectas { get; set; }
        public decimal Vent_Gratuitas { get; set; }
        public decimal Vent_IcbPer { get; set; }
        public int Vent_Dias { get; set; }
        public int Vent_IsService { get; set; }
        public bool Vent_Impuesto { get; set; }
        public string Vent_Sincronizado { get; set; }

        public string Vent_FileXML { get; set; }
        public string Vent_ResumenFirma { get; set; }
        public string Vent_ValorFirma { get; set; }

        public string mon_simbolo { get; set; }
        public string name_moneda { get; set; }
        public string name_Cajero { get; set; }
        public string name_Vendedor { get; set; }
        public string Pag_Descripcion { get; set; }

        /// <summary>
        /// Only Cuotas is created empty; EMISOR, Tienda and Documento_Electronico stay null until
        /// assigned, so readers must set or check them first.
        /// </summary>
        public List<Facturacion_Cuotas> Cuotas { get; set; } = new List<Facturacion_Cuotas>();
        public Entidad EMISOR { get; set; }
        /// <summary>Local que emite el comprobante, para la cabecera del ticket.</summary>
        public General.Sucursal Tienda { get; set; }
        /// <summary>Envío del comprobante electrónico a SUNAT (lo asigna quien genera el XML).</summary>
        public IDocumento_Electronico Documento_Electronico { get; set; }
    }

    /// <summary>
    /// Sending contract held by Facturacion.Documento_Electronico, so a caller can send a receipt
    /// through the header without knowing the concrete sender.
    /// </summary>
    public interface IDocumento_Electronico
    {
        void Enviar();
        void Enviar_Optima();
    }

    /// <summary>
    /// One installment of a credit sale; a header holds them in its Cuotas list.
    /// </summary>
    public class Facturacion_Cuotas
    {
        public int Cuo_NroCuota { get; set; }
        public double Cuo_Monto { get; set; }
        /// <summary>dd/MM/yyyy.</summary>
        public string Cuo_FechaVenc { get; set; }
    }

    /// <summary>
    /// Línea de un comprobante. Det_Precio es el precio unitario con impuesto; Det_Descuento el
    /// descuento unitario sin impuesto; Det_PorcImpuesto la tasa como fracción (0.18).
    /// Descuento_al_Total es el descuento de toda la línea con impuesto que el cajero digita; rige
    /// mientras Det_Descuento sea 0.
    /// </summary>
    public class Detalle_Facturacion
    {
        /// <summary>
        /// Backing store for Descuento_al_Total; it is kept even while Det_Descuento is nonzero,
        /// and comes back into effect once Det_Descuento returns to 0.
        /// </summary>
        private double descuento_al_total;

        public int ID { get; set; }
        public int Id_Facturacion { get; set; }
        public int Id_Articulo { get; set; }
        public int Id_Det_Pedido { get; set; }
        public int Id_Comanda { get; set; }
        public int Id_Moneda { get; set; }
        public int Id_Impuesto { get; set; }
        public int Id_Parent { get; set; }
        public int Id_Grupo { get; set; }
        public int Det_Grupo { get; set; }
        public string name_grupo { get; set; }
        public int Det_Item { get; set; }
        public int Det_Estado { get; set; }
        public string Det_Codigo { get; set; }
        public string Det_DesArticulo { get; set; }
        public double Det_Cantidad { get; set; }
        public double Det_Cantidad_Original { get; set; }
        public double Det_Precio { get; set; }
        public double Det_Precio_Original { get; set; }
        public int Det_PrecioMod { get; set; }
        public double Det_PorDescuento { get; set; }
        public double Det_Descuento { get; set; }
        public double Det_DescuentoIGV { get; set; }
        public double Det_Cambio { get; set; }
        public bool Det_Impuesto { get; set; }
        public double Det_PorcImpuesto { get; set; }
        public double Det_IcbPer { get; set; }
        public int Control_Stock { get; set; }
        public string Codigo_Impuesto { get; set; }
        public string Cod_Impuesto_original { get; set; }
        public string Imp_CodSunat { get; set; }
        public string Imp_Internacional { get; set; }
        public string Imp_Nombre { get; set; }
        public bool IsGratuito { get; set; }
        public int Id_Detraccion { get; set; }
        public double Porcentaje_Detraccion { get; set; }
        public int AfectoDetraccion { get; set; }
        public bool Det_Seleccion { get; set; }
        public string Det_Sincronizado { get; set; }
        public int Serie { get; set; }
        public List<Detalle_Series> Detalle_Series { get; set; } = new List<Detalle_Series>();

        /// <summary>
        /// Divides by the tax factor: 11.8 with Det_Impuesto true and rate 0.18 gives 11.8 / 1.18 =
        /// 10; with Det_Impuesto false the factor is 1 and this equals Det_Precio.
        /// </summary>
        public double Det_Precio_SinIGV
        {
            get { return Det_Precio / Factor_Impuesto; }
        }

        /// <summary>
        /// A nonzero unit discount overrides the typed total: Det_Descuento 0.5, quantity 2 and
        /// rate 0.18 give 0.5 * 2 * 1.18 = 1.18, whatever was set. Setting this property while
        /// Det_Descuento is nonzero stores the value but does not change what it returns.
        /// </summary>
        public double Descuento_al_Total
        {
            get { return Det_Descuento != 0 ? Det_Descuento * Det_Cantidad * Factor_Impuesto : descuento_al_total; }
            set { descuento_al_total = value; }
        }

        /// <summary>
        /// Tax-included line amount, unrounded: price 11.8, quantity 2 and discount 1.18 give 23.6
        /// - 1.18 = 22.42.
        /// </summary>
        public double Det_Total
        {
            get { return Det_Precio * Det_Cantidad - Descuento_al_Total; }
        }

        /// <summary>
        /// Math.Round with two digits uses the default to-even rule for midpoints. Det_SubTotal and
        /// Det_Igv use the unrounded Det_Total, not this value.
        /// </summary>
        public double Det_Total_
        {
            get { return System.Math.Round(Det_Total, 2); }
        }

        /// <summary>
        /// Removes tax from the line total: 22.42 / 1.18 = 19. On an untaxed line it equals
        /// Det_Total.
        /// </summary>
        public double Det_SubTotal
        {
            get { return Det_Total / Factor_Impuesto; }
        }

        /// <summary>
        /// Taken as a difference, so subtotal plus tax always rebuilds Det_Total: 22.42 - 19 =
        /// 3.42, and 0 on an untaxed line.
        /// </summary>
        public double Det_Igv
        {
            get { return Det_Total - Det_SubTotal; }
        }

        /// <summary>
        /// Per-unit bag tax times quantity. It is kept apart from Det_Total, so it is not part of
        /// the line's subtotal or tax.
        /// </summary>
        public double Total_ICBPer
        {
            get { return Det_IcbPer * Det_Cantidad; }
        }

        /// <summary>
        /// Det_PorcImpuesto must be a fraction: 0.18 gives 1.18, while 18 would give 19 and shrink
        /// every derived amount. When Det_Impuesto is false, the rate is ignored.
        /// </summary>
        private double Factor_Impuesto
        {
            get { return Det_Impuesto ? 1 + Det_PorcImpuesto : 1; }
        }
    }

    public class Detalle_Series
    {
    }

    public class Forma_Pago
    {
        /// <summary>Condición de pago: 1 efectivo, 2 crédito, 16 tarjeta.</summary>
        public int Id_Condicion { get; set; }
        public int Id_Tarjetas { get; set; }
        public int Id_Moneda { get; set; }
        public string Name_Pago { get; set; }
        public string Name_Moneda { get; set; }
        public decimal FP_Monto { get; set; }
        public decimal FP_Vuelto { get; set; }
    }

    public class Sunat_XML
    {
        public int Id_Facturacion { get; set; }
        public string Sun_XMLFirmado { get; set; }
        public string Sun_Resumen_Firma { get; set; }
        public string Sun_Valor_Firma { get; set; }
        /// <summary>Respuesta de SUNAT al envío: código ("0" aceptado) y descripción.</summary>
        public string Sun_CodigoRespuesta { get; set; }
        public string Sun_MensajeRespuesta { get; set; }
    }

    public class Serie_Documento
    {
        public int ID { get; set; }
        public string Ser_Prefijo { get; set; }
        /// <summary>Último número emitido.</summary>
        public int Ser_Numero { get; set; }
        /// <summary>Cantidad de dígitos del correlativo.</summary>
        public int Ser_Distancia { get; set; }
    }
}
