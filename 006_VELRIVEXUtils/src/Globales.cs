/*
 * Shared session and configuration state as public mutable static fields, plus helpers. The class
 * assigns no values except the initial defaults, so every reader sees whatever was last written by
 * any code in the process. The To* conversions swallow every conversion exception and return 0, so
 * 0 means either a real zero or a failed conversion. The remaining helpers reverse a compact date,
 * create unique keys and start an executable without waiting for it.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace VELRIVEX.Utils
{
    /// <summary>
    /// Valores globales de la sesión (empresa, usuario, configuración cargada de la base de datos)
    /// y conversiones que devuelven 0 cuando el valor no se puede convertir.
    /// </summary>
    public static class Globales
    {
        #region Sesión
        /// <summary>
        /// Besides identifying the session's company, this also names the parameter file that
        /// AppConfig reads (Parameter_{id}.xml).
        /// </summary>
        public static int gEmpresaId;
        public static int gSistemaId;
        public static int gUsuarioId;
        public static string gUsuario = string.Empty;
        public static int Id_Subsidiary;
        public static string gDireccionEmpresa = string.Empty;
        public static string gEmpresa_Anexo = string.Empty;
        public static string gRucEmpresa = string.Empty;
        public static string gNombreEmpresa = string.Empty;
        public static string gNombreComercial = string.Empty;
        public static string gEmailEmpresa = string.Empty;
        public static string sWebSite = string.Empty;
        public static string gCertificado = string.Empty;
        public static string gCalveCertificado = string.Empty;
        public static int gPSEId;
        public static int Id_Impresora;
        public static string sCodigo_TipoVenta = string.Empty;
        public static bool IsTrial;
        public static DateTime dFechaFinLicencia;
        public static int iFechaTotal;
        #endregion

        #region Inicio
        public static bool Habilitar_MSM;
        public static int g_Time;
        public static string RutaImage = string.Empty;
        public static string RutaReporte = string.Empty;
        public static string g_Extencion = string.Empty;
        public static int i_AllCli;
        public static bool Habilitar_Producto_By_Cliente;
        public static int gDistribucion;
        /// <summary>
        /// These date and time formats are fields, not constants, so changing one at runtime
        /// changes every later formatting that uses it, such as Vent_Fecha.
        /// </summary>
        public static string FormatDateTime = "dd/MM/yyyy HH:mm:ss";
        public static string FormatDate = "dd/MM/yyyy";
        public static string FormatDateSunat = "yyyy-MM-dd";
        public static string FormatTime = "HH:mm:ss";
        public static string PATH_FOLDER_TEMP = string.Empty;
        public static string sLanguage = string.Empty;
        /// <summary>
        /// Computed once, when the class is first used, from the executable's base directory rather
        /// than the current directory.
        /// </summary>
        public static string DIR_SCRIPTS_UPGRADE = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts");
        #endregion

        #region Configuración de almacén
        public static int i_Moneda;
        public static int i_Costo;
        public static int i_Ingreso;
        public static int i_Salida;
        public static int VoiceMessage;
        public static string VoiceMessageName = string.Empty;
        public static int VoiceMessageVolume;
        public static bool Store_Negative;
        public static int Visible_Cuenta;
        public static int Ingreso_Compra;
        public static int Ingreso_Transferencia;
        public static int Salida_Transferencia;
        public static int Documento_SN;
        public static int Decimales_Cantidad;
        public static int Decimales_Costo;
        public static int Decimales_Precio;
        public static int Almacen_Cuenta;
        public static int gItem_Guia;
        public static int gId_Salida_Venta;
        public static int gId_Ingreso_Auto;
        public static int gId_Salida_Auto;
        public static int gRepeat_Item;
        public static int gId_IngDocAnu;
        public static int gId_Devolver;
        public static int gId_Tipo_Producto_Venta;
        public static int gId_Tipo_Producto_Almacen;
        public static int iImpresion_Productos;
        public static string Moneda_nombre = string.Empty;
        public static string Moneda_Simbolo = string.Empty;
        #endregion

        #region Configuración de ventas
        public static int gId_Boleta;
        public static int gId_Factura;
        public static int gId_Ticket;
        public static int gId_NC;
        public static int gId_ND;
        /// <summary>
        /// Being an int, this cannot hold a fractional rate such as the 0.18 that
        /// Detalle_Facturacion expects in Det_PorcImpuesto.
        /// </summary>
        public static int Porcentaje_Impuesto;
        public static int gId_Impuesto;
        public static int gId_NoImpuesto;
        public static int gId_Guia_Directa;
        public static int gId_Guia_Transportista;
        public static int gItem_Factura;
        public static int gItem_Boleta;
        public static int gAprobar_Pedidos_Auto;
        public static int gEmisor_Electronico;
        public static int gEnvios_Sunat;
        public static int gDigitosRUC;
        public static int gDigitosDNI;
        public static int gMostrar_QR;
        public static int gJuntar_Mesas;
        public static int gMover_Mesas;
        public static int gCambiar_Mesas;
        public static int gCierre_Caja;
        public static int gId_Vendedor;
        public static int gId_Cajero;
        public static int gShowCode;
        public static int gId_NotaVenta;
        public static int Mostrar_UMedida;
        public static int iFacturadorSunat;
        public static string sPathFacturadorSunat = string.Empty;
        public static int Print_Duplicate;
        public static decimal gRetencion;
        public static int iImpresion_Comandas;
        public static int iCobrar_Pendientes;
        public static int iImprimir_Comandas_Eliminadas;
        public static int gId_Cliente_Anexo;
        public static string gStr_Name_Cliente_Anexo = string.Empty;
        public static int gId_Cliente;
        public static string gCabecera_Texto_1 = string.Empty;
        public static string gCabecera_Texto_2 = string.Empty;
        public static string gPie_Texto_1 = string.Empty;
        public static string gPie_Texto_2 = string.Empty;
        public static decimal Monto_min_boleta;
        public static int gCobrar_Efectivo;
        public static decimal gDetraccion;
        public static decimal gISC;
        #endregion

        #region Conversiones
        /// <summary>
        /// Convert.ToInt32 returns 0 for null. DBNull, text such as "12.7", and values outside the
        /// int range throw and come back here as 0. A double 12.5 rounds to even, giving 12, and
        /// text is parsed with the current culture.
        /// </summary>
        public static int ToNullInt32(this object o)
        {
            try
            {
                return Convert.ToInt32(o);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same pattern for decimal: null gives 0, DBNull or unparsable text is caught as 0, and
        /// text is parsed with the current culture, unlike the invariant culture used for the XML
        /// parameters.
        /// </summary>
        public static decimal ToNullDecimal(this object o)
        {
            try
            {
                return Convert.ToDecimal(o);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same pattern for double: null, DBNull and unparsable or out-of-range text all end as 0.
        /// </summary>
        public static double ToNullDouble(this object o)
        {
            try
            {
                return Convert.ToDouble(o);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// "20210305" (yyyyMMdd) da "05/03/2021"; un texto más corto se devuelve tal cual.
        /// </summary>
        public static string RevokeReverse(string s)
        {
            // Null or fewer than 8 characters comes back unchanged; longer text uses only its
            // first 8, so "20210305123000" gives "05/03/2021".
            if (s == null || s.Length < 8)
            {
                return s;
            }
            return s.Substring(6, 2) + "/" + s.Substring(4, 2) + "/" + s.Substring(0, 4);
        }
        #endregion

        /// <summary>
        /// Clave única para marcar registros a sincronizar.
        /// </summary>
        public static string GenerateKey()
        {
            // The "N" format gives 32 hexadecimal digits without hyphens.
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Ejecuta un programa del directorio actual sin esperar a que termine.
        /// </summary>
        public static void LaunchCommandLineApp(string exeFileName)
        {
            // The path is built from the current directory, not the executable's folder. With
            // UseShellExecute false, a missing file makes Process.Start throw Win32Exception, and
            // the returned Process is dropped without waiting.
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = Path.Combine(Environment.CurrentDirectory, exeFileName);
            startInfo.WorkingDirectory = Environment.CurrentDirectory;
            startInfo.UseShellExecute = false;
            Process.Start(startInfo);
        }
    }
}
