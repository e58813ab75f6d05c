using System.Collections.Generic;

namespace VELRIVEX.Entities.Ventas
{
    /// <summary>
    /// Pedido con los datos del cliente (anexo), del mozo y de sus mesas.
    /// </summary>
    public class Orden_Pedido
    {
        /// <summary>Estado del pedido y de sus líneas (Id_Estado, Det_Estado).</summary>
        public enum Estado_Pedido
        {
            pendiente = 55,
            atendido = 56
        }

        /// <summary>Destino de preparación de los productos.</summary>
        public enum Enum_Tipo_Pedido
        {
            cocina = 1
        }

        public enum MesaEstado
        {
            Libre = 0,
            Ocupada = 1
        }

        public int ID { get; set; }
        public int Id_Estado { get; set; }
        public int Id_Empleado { get; set; }
        public int Id_Cliente { get; set; }
        public int Orpe_NroCorrelativo { get; set; }
        public string Orpe_Observaciones { get; set; }
        public string ApellidosNombres { get; set; }
        public string Ane_NroDocumento { get; set; }
        public string Ane_Descripcion { get; set; }
        public string Ane_Direccion { get; set; }
        public string Ane_Telefono { get; set; }
        public string Ane_DireccionRef { get; set; }
        public string TipoDocSunat { get; set; }
        public Ubigeo Ubigeo { get; set; } = new Ubigeo();
        public string sNroPiso { get; set; }
        public string sNroMesas { get; set; }
    }

    /// <summary>
    /// Línea de un pedido. Det_Precio es el precio unitario; Det_ImpDescuento el descuento unitario.
    /// </summary>
    public class Detalle_Orden_Pedido
    {
        /// <summary>0 en una línea aún no grabada.</summary>
        public int ID { get; set; }
        public int Id_Articulo { get; set; }
        public int Id_Comanda { get; set; }
        /// <summary>Comentarios de cocina separados por '|'.</summary>
        public string Det_Comentario { get; set; } = string.Empty;
        public string Det_DesArticulo { get; set; }
        public double Det_Cantidad { get; set; }
        public double Det_Precio { get; set; }
        public double Det_Precio_Original { get; set; }
        public double Det_PorDescuento { get; set; }
        public double Det_ImpDescuento { get; set; }
        public bool Det_Invitado { get; set; }
        public string Cod_Impuesto { get; set; }

        public double Det_Total_Pedido
        {
            get { return (Det_Precio - Det_ImpDescuento) * Det_Cantidad; }
        }
    }

    public class Comandas
    {
        public int ID { get; set; }
        public int Id_Pedido { get; set; }
        /// <summary>yyyyMMdd.</summary>
        public string Com_Fecha { get; set; }
        public string Com_Hora { get; set; }
        public int Com_Correlativo { get; set; }
        public string Mozo { get; set; }
        public List<Producto_Impresion> lImpresiones { get; set; } = new List<Producto_Impresion>();
    }

    /// <summary>
    /// Impresora de cocina de un producto de la comanda.
    /// </summary>
    public class Producto_Impresion
    {
        public int Id_Producto { get; set; }
        public Impresora Impresora { get; set; } = new Impresora();
        public string Imp_Ruta { get; set; }
        public int Id_Puerto { get; set; }
        public int Imp_IsAndroid { get; set; }
    }

    public class Mesas_Atencion
    {
        public int ID { get; set; }
        public string Mes_NroMesa { get; set; }
        /// <summary>Pedido que ocupa la mesa; 0 si está libre.</summary>
        public int Id_OrdenPedido { get; set; }
    }
}
