-- Schema of the program's database (MariaDB stands in for the original SQL Server).
-- Dates are DATE/DATETIME columns; the queries hand them to the program as "dd/MM/yyyy" text.
CREATE TABLE Contribuyente (
  ruc VARCHAR(20) NOT NULL PRIMARY KEY,
  nombres VARCHAR(150),
  apellido_paterno VARCHAR(100),
  apellido_materno VARCHAR(100)
);

-- Company, branches, users
CREATE TABLE Empresa (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Emp_Ruc VARCHAR(11) NOT NULL,
  Emp_RazonSocial VARCHAR(200) NOT NULL,
  Emp_NombreComercial VARCHAR(200),
  Emp_Direccion VARCHAR(250),
  Id_Ubigeo INT,
  Usuario_SOL VARCHAR(50),
  Password_SOL VARCHAR(50)
);

CREATE TABLE Sucursal (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Empresa INT NOT NULL,
  Codigo VARCHAR(10) NOT NULL,
  Descripcion VARCHAR(100) NOT NULL,
  Direccion VARCHAR(250)
);

CREATE TABLE Rol (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Nombre VARCHAR(50) NOT NULL
);

CREATE TABLE Empleado (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Empresa INT NOT NULL,
  Paterno VARCHAR(60),
  Materno VARCHAR(60),
  Nombre VARCHAR(60),
  Codigo VARCHAR(20),
  Estado TINYINT NOT NULL DEFAULT 1
);

CREATE TABLE Usuario (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Nombre VARCHAR(80) NOT NULL,
  MailLogin VARCHAR(50) NOT NULL UNIQUE,
  MailPassword VARCHAR(50) NOT NULL,
  Id_Rol INT NOT NULL,
  Id_Personal INT,
  Estado TINYINT NOT NULL DEFAULT 1
);

CREATE TABLE Usuario_Sucursal (
  Id_Usuario INT NOT NULL,
  Id_Sucursal INT NOT NULL,
  PRIMARY KEY (Id_Usuario, Id_Sucursal)
);

-- Catalogues
CREATE TABLE Moneda (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Nombre VARCHAR(50) NOT NULL,
  Descripcion VARCHAR(10) NOT NULL
);

CREATE TABLE TipoCambio (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Tc_Fecha DATE NOT NULL UNIQUE,
  Compra DECIMAL(10,4) NOT NULL,
  Venta DECIMAL(10,4) NOT NULL
);

CREATE TABLE Impuesto (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Imp_Codigo VARCHAR(5) NOT NULL,
  Imp_Nombre VARCHAR(50) NOT NULL,
  Imp_CodSunat VARCHAR(5) NOT NULL,
  Imp_Internacional VARCHAR(5) NOT NULL,
  Imp_Porcentaje DECIMAL(6,2) NOT NULL DEFAULT 0
);

CREATE TABLE Tipo_Documento (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Nombre VARCHAR(50) NOT NULL,
  Digitos INT NOT NULL DEFAULT 0,
  Cod_Sunat VARCHAR(2) NOT NULL
);

CREATE TABLE Tipo_Cliente (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Empresa INT NOT NULL,
  Nombre VARCHAR(50) NOT NULL
);

CREATE TABLE Pais (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Codigo VARCHAR(3) NOT NULL,
  Nombre VARCHAR(60) NOT NULL
);

-- One row per district; ID is the 6-digit code.
CREATE TABLE Ubigeo (
  ID INT NOT NULL PRIMARY KEY,
  DepartamentoID VARCHAR(2) NOT NULL,
  ProvinciaID VARCHAR(4) NOT NULL,
  DistritoID VARCHAR(6) NOT NULL,
  Departamento VARCHAR(60) NOT NULL,
  Provincia VARCHAR(60) NOT NULL,
  Distrito VARCHAR(60) NOT NULL
);

CREATE TABLE Modulos (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Codigo VARCHAR(5) NOT NULL,
  Nombre VARCHAR(50) NOT NULL
);

CREATE TABLE Condicion_Pago (
  ID INT NOT NULL PRIMARY KEY,
  Pag_Descripcion VARCHAR(50) NOT NULL
);

CREATE TABLE Tarjetas (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Tar_Nombre VARCHAR(50) NOT NULL
);

-- Warehouses, price lists, printers
CREATE TABLE Almacen (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Sede INT NOT NULL,
  Alm_Descripcion VARCHAR(100) NOT NULL
);

CREATE TABLE Lista_Precios (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Sede INT NOT NULL,
  List_Descripcion VARCHAR(100) NOT NULL,
  Id_Moneda INT NOT NULL
);

CREATE TABLE Tipo_Impresora (
  ID INT NOT NULL PRIMARY KEY,
  Tipi_Descripcion VARCHAR(50) NOT NULL
);

CREATE TABLE Tipo_Puerto (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Codigo VARCHAR(5) NOT NULL,
  Nombre VARCHAR(50) NOT NULL
);

CREATE TABLE Puertos (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Pue_NomPuerto VARCHAR(100) NOT NULL,
  Id_TipoPuerto INT NOT NULL
);

CREATE TABLE Impresora (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Imp_Descripcion VARCHAR(100) NOT NULL,
  Imp_Ruta VARCHAR(200) NOT NULL DEFAULT '',
  Id_TipoImpresora INT NOT NULL,
  Id_Puerto INT NOT NULL DEFAULT 0,
  Imp_IsAndroid TINYINT NOT NULL DEFAULT 0
);

-- Terminals, documents and series
CREATE TABLE Terminales (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Sede INT NOT NULL,
  Ter_Descripcion VARCHAR(100) NOT NULL,
  Id_Almacen INT NOT NULL,
  Id_ListaPrecio INT NOT NULL,
  Id_Moneda INT NOT NULL,
  Id_Cuenta_Banco INT NOT NULL DEFAULT 0,
  Id_TipoVenta INT NOT NULL DEFAULT 0,
  Codigo_TipoVenta VARCHAR(4) NOT NULL DEFAULT '',
  Id_Impresora INT,
  Ter_ValidarFecha TINYINT NOT NULL DEFAULT 0,
  Ter_PermitirFact TINYINT NOT NULL DEFAULT 0,
  Ter_RCliente TINYINT NOT NULL DEFAULT 0,
  Ter_Facturacion TINYINT NOT NULL DEFAULT 0,
  Ter_MostrarProductos TINYINT NOT NULL DEFAULT 0,
  Ter_CierreTrabajador TINYINT NOT NULL DEFAULT 0,
  Ter_MDescuento TINYINT NOT NULL DEFAULT 0,
  Ter_MInvitacion TINYINT NOT NULL DEFAULT 0
);

CREATE TABLE Documento (
  ID INT NOT NULL PRIMARY KEY,
  Doc_Descripcion VARCHAR(60) NOT NULL,
  Doc_Abreviado VARCHAR(20) NOT NULL,
  Doc_Sunat VARCHAR(2) NOT NULL DEFAULT ''
);

CREATE TABLE Serie_Documento (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Documento INT NOT NULL,
  Id_Empresa INT NOT NULL,
  Ser_Prefijo VARCHAR(4) NOT NULL,
  Ser_Numero INT NOT NULL DEFAULT 0,
  Ser_Distancia INT NOT NULL DEFAULT 8
);

CREATE TABLE Documentos_Terminal (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Terminal INT NOT NULL,
  Id_Documento INT NOT NULL,
  Id_Serie INT NOT NULL,
  Ser_RutaImpresora VARCHAR(200) NOT NULL DEFAULT '',
  Id_Tipo_Puerto INT NOT NULL DEFAULT 0,
  UNIQUE KEY (Id_Terminal, Id_Documento)
);

CREATE TABLE Terminal_Condicion_Pago (
  Id_Terminal INT NOT NULL,
  Id_Condicion INT NOT NULL,
  Orden INT NOT NULL DEFAULT 0,
  PRIMARY KEY (Id_Terminal, Id_Condicion)
);

CREATE TABLE Empleado_Terminal (
  Id_Empleado INT NOT NULL,
  Id_Terminal INT NOT NULL,
  PRIMARY KEY (Id_Empleado, Id_Terminal)
);

-- Shifts: Turno is the catalogue, Turnos_Dia the shift opened for a terminal on a day
CREATE TABLE Turno (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Sede INT NOT NULL,
  Tur_Codigo VARCHAR(10) NOT NULL,
  Tur_Descripcion VARCHAR(50) NOT NULL
);

CREATE TABLE Turnos_Dia (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Terminal INT NOT NULL,
  Id_Turno INT NOT NULL,
  Tud_Fecha DATE NOT NULL,
  Tud_Estado TINYINT NOT NULL DEFAULT 1,
  Tud_MontoCierre DECIMAL(12,2),
  Tud_FechaCierre DATETIME
);

-- Configuration (one row each)
CREATE TABLE Configuracion_Almacen (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Moneda INT NOT NULL,
  Id_TipoCosto INT NOT NULL DEFAULT 0,
  Id_Ingreso INT NOT NULL DEFAULT 0,
  Id_Salida INT NOT NULL DEFAULT 0,
  Config_VoiceMessage INT NOT NULL DEFAULT 0,
  Config_VoiceMessageName VARCHAR(100) NOT NULL DEFAULT '',
  Config_VoiceMessageVolume INT NOT NULL DEFAULT 0,
  Config_StoreNegativo INT NOT NULL DEFAULT 0,
  Config_Users INT NOT NULL DEFAULT 0,
  Config_Cuenta INT NOT NULL DEFAULT 0,
  Id_IngCompras INT NOT NULL DEFAULT 0,
  Id_IngTrans INT NOT NULL DEFAULT 0,
  Id_SalTrans INT NOT NULL DEFAULT 0,
  Id_DocSN INT NOT NULL DEFAULT 0,
  Config_Dec_Cant INT NOT NULL DEFAULT 2,
  Config_Dec_Costo INT NOT NULL DEFAULT 2,
  Config_Dec_Precio INT NOT NULL DEFAULT 2,
  Config_AlmCta INT NOT NULL DEFAULT 0,
  Config_ItemGuia INT NOT NULL DEFAULT 0,
  Id_Salida_Venta INT NOT NULL DEFAULT 0,
  Id_IngAuto INT NOT NULL DEFAULT 0,
  Id_SalAuto INT NOT NULL DEFAULT 0,
  Config_Item_Repetido INT NOT NULL DEFAULT 0,
  Id_IngDocAnu INT NOT NULL DEFAULT 0,
  Config_Devolver INT NOT NULL DEFAULT 0,
  Id_TipoProd_V INT NOT NULL DEFAULT 0,
  Id_TipoProd_A INT NOT NULL DEFAULT 0,
  Config_HImpRest INT NOT NULL DEFAULT 0
);

CREATE TABLE Configuracion_Ventas (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Boleta INT NOT NULL,
  Id_Factura INT NOT NULL,
  Id_Ticket INT NOT NULL,
  Id_NotaCredito INT NOT NULL DEFAULT 0,
  Id_NotaDebito INT NOT NULL DEFAULT 0,
  Config_PorcIGV DECIMAL(6,2) NOT NULL,
  Id_Impuesto INT NOT NULL,
  Id_Guia_Directa INT NOT NULL DEFAULT 0,
  Id_Guia_Transportista INT NOT NULL DEFAULT 0,
  Config_ItemFactura INT NOT NULL DEFAULT 0,
  Config_ItemBoleta INT NOT NULL DEFAULT 0,
  Config_AprobadosAuto INT NOT NULL DEFAULT 0,
  Config_EElectronico INT NOT NULL DEFAULT 0,
  Config_AutomaticBilling INT NOT NULL DEFAULT 0,
  Config_DigitosRUC INT NOT NULL DEFAULT 11,
  Config_DigitosDNI INT NOT NULL DEFAULT 8,
  Config_VisibleQR INT NOT NULL DEFAULT 0,
  Config_JuntarMesas INT NOT NULL DEFAULT 0,
  Config_MoverMesas INT NOT NULL DEFAULT 0,
  Config_CamMesa INT NOT NULL DEFAULT 0,
  Config_VisibleCierre INT NOT NULL DEFAULT 0,
  Id_Vendedor INT NOT NULL DEFAULT 0,
  Id_Caja INT NOT NULL DEFAULT 0,
  Config_AmbroCode INT NOT NULL DEFAULT 0,
  Id_Nota_Venta INT NOT NULL DEFAULT 0,
  Config_UMedida INT NOT NULL DEFAULT 0,
  Config_FactSunat INT NOT NULL DEFAULT 0,
  Config_PathFactSunat VARCHAR(200) NOT NULL DEFAULT '',
  Config_PrintDuplicate INT NOT NULL DEFAULT 0,
  Config_PorRetencion DECIMAL(6,2) NOT NULL DEFAULT 0,
  Config_CCocina INT NOT NULL DEFAULT 0,
  Config_PCPP INT NOT NULL DEFAULT 0,
  Config_PrintDeletePedido INT NOT NULL DEFAULT 0,
  Config_ClienteVarios VARCHAR(20) NOT NULL DEFAULT '',
  Config_Cabecera_1 VARCHAR(100) NOT NULL DEFAULT '',
  Config_Cabecera_2 VARCHAR(100) NOT NULL DEFAULT '',
  Config_Pie_1 VARCHAR(100) NOT NULL DEFAULT '',
  Config_Pie_2 VARCHAR(100) NOT NULL DEFAULT '',
  Config_MontoBoleta DECIMAL(12,2) NOT NULL DEFAULT 0,
  Config_CobrarEfec INT NOT NULL DEFAULT 0,
  -- Electronic invoice sending (Globales.gPSEId: 1 when the cashier ticks it, 2 always); the
  -- certificate (.pfx in base64) and its password are stored by scripts/db.sh, not shipped.
  Config_PSE INT NOT NULL DEFAULT 1,
  Config_Certificado TEXT,
  Config_ClaveCertificado VARCHAR(100) NOT NULL DEFAULT ''
);

-- Buttons of the screens (per form) and of the cashier's options (per terminal)
CREATE TABLE Botones (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Bot_Form VARCHAR(60) NOT NULL DEFAULT '',
  Name VARCHAR(60) NOT NULL DEFAULT '',
  Tecla VARCHAR(10) NOT NULL DEFAULT '',
  Tag INT NOT NULL DEFAULT 0,
  Clave VARCHAR(20) NOT NULL DEFAULT '',
  Descripcion VARCHAR(60) NOT NULL
);

CREATE TABLE Botones_Idioma (
  Id_Boton INT NOT NULL,
  Idioma VARCHAR(10) NOT NULL,
  Descripcion VARCHAR(60) NOT NULL,
  PRIMARY KEY (Id_Boton, Idioma)
);

CREATE TABLE Botones_Terminal (
  Id_Terminal INT NOT NULL,
  Id_Boton INT NOT NULL,
  Visible TINYINT NOT NULL DEFAULT 1,
  Orden INT NOT NULL DEFAULT 0,
  PRIMARY KEY (Id_Terminal, Id_Boton)
);

-- Customers and their billing identities (anexos)
CREATE TABLE Clientes (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Empresa INT NOT NULL,
  Cli_Codigo VARCHAR(20),
  Cli_Nombre VARCHAR(200) NOT NULL,
  Cli_Apellidos VARCHAR(200),
  Cli_Ruc VARCHAR(20) NOT NULL,
  Cli_Direccion VARCHAR(250),
  Cli_Telefono VARCHAR(30),
  Cli_Contacto VARCHAR(100),
  Cli_Estado TINYINT NOT NULL DEFAULT 1,
  Id_TipoCliente INT,
  Id_TipoDocumento INT NOT NULL,
  Id_Ubigeo INT,
  Cli_AgenteRetencion TINYINT NOT NULL DEFAULT 0
);

CREATE TABLE Anexos (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Cliente INT NOT NULL,
  Ane_Codigo VARCHAR(20),
  Ane_Descripcion VARCHAR(250),
  Ane_Documento VARCHAR(20),
  Ane_Direccion VARCHAR(250),
  Ane_DireccionRef VARCHAR(250),
  Ane_Contacto VARCHAR(100),
  Ane_Telefono VARCHAR(30),
  Ane_Email VARCHAR(100),
  Id_Ubigeo INT
);

-- Products (Id_Tipo_Pedido: where the product is prepared, 1 cocina)
CREATE TABLE Linea (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Lin_Nombre VARCHAR(100) NOT NULL
);

CREATE TABLE Articulo (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Empresa INT NOT NULL,
  Art_Codigo VARCHAR(20) NOT NULL,
  Art_Descripcion VARCHAR(150) NOT NULL,
  Id_Linea INT NOT NULL,
  Id_Impuesto INT NOT NULL,
  Id_Tipo_Pedido INT NOT NULL DEFAULT 1,
  Art_IcbPer DECIMAL(8,2) NOT NULL DEFAULT 0,
  Art_ControlStock TINYINT NOT NULL DEFAULT 0,
  Art_Estado TINYINT NOT NULL DEFAULT 1
);

CREATE TABLE Articulo_Precio (
  Id_Lista_Precio INT NOT NULL,
  Id_Articulo INT NOT NULL,
  Precio DECIMAL(12,2) NOT NULL,
  PRIMARY KEY (Id_Lista_Precio, Id_Articulo)
);

CREATE TABLE Stock (
  Id_Almacen INT NOT NULL,
  Id_Articulo INT NOT NULL,
  Stock_Actual DECIMAL(12,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (Id_Almacen, Id_Articulo)
);

-- Kitchen printer route of each product
CREATE TABLE Producto_Impresion (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Articulo INT NOT NULL,
  Id_Impresora INT NOT NULL
);

-- Kitchen comments: groups (Id_Parent NULL) and their comments, for a product line or for all
CREATE TABLE Comentario_Cocina (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Parent INT,
  Id_Linea INT,
  Coco_Descripcion VARCHAR(100) NOT NULL
);

-- Floors and tables
CREATE TABLE Piso (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Sede INT NOT NULL,
  Pis_Descripcion VARCHAR(50) NOT NULL
);

CREATE TABLE Mesas (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Piso INT NOT NULL,
  Mes_NroMesa VARCHAR(10) NOT NULL,
  Mes_Estado TINYINT NOT NULL DEFAULT 1
);

-- Orders (Id_Estado: 55 pendiente, 56 atendido, 57 facturado, 58 anulado)
CREATE TABLE Orden_Pedido (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Sede INT NOT NULL,
  Id_Terminal INT NOT NULL,
  Id_Turno INT NOT NULL DEFAULT 0,
  Orpe_NroCorrelativo INT NOT NULL,
  Orpe_Fecha DATETIME NOT NULL,
  Id_Empleado INT NOT NULL DEFAULT 0,
  Id_Cliente INT NOT NULL DEFAULT 0,
  Id_Estado INT NOT NULL DEFAULT 55,
  Orpe_Observaciones VARCHAR(250) NOT NULL DEFAULT ''
);

CREATE TABLE Orden_Pedido_Mesa (
  Id_OrdenPedido INT NOT NULL,
  Id_Mesa INT NOT NULL,
  PRIMARY KEY (Id_OrdenPedido, Id_Mesa)
);

CREATE TABLE Comandas (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Pedido INT NOT NULL,
  Com_Fecha DATE NOT NULL,
  Com_Hora VARCHAR(8) NOT NULL,
  Com_Correlativo INT NOT NULL,
  Id_Empleado INT NOT NULL DEFAULT 0
);

-- Order lines. Det_Estado is the kitchen state of the line (55 pendiente, 56 atendido);
-- Det_CantFacturada the quantity already billed; Det_Eliminado marks a line removed from the order.
CREATE TABLE Detalle_Orden_Pedido (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_OrdenPedido INT NOT NULL,
  Id_Articulo INT NOT NULL,
  Id_Comanda INT NOT NULL DEFAULT 0,
  Det_Item INT NOT NULL DEFAULT 0,
  Det_Cantidad DECIMAL(12,2) NOT NULL,
  Det_Precio DECIMAL(12,2) NOT NULL,
  Det_Precio_Original DECIMAL(12,2) NOT NULL,
  Det_PorDescuento DECIMAL(8,2) NOT NULL DEFAULT 0,
  Det_ImpDescuento DECIMAL(12,2) NOT NULL DEFAULT 0,
  Det_Comentario VARCHAR(500) NOT NULL DEFAULT '',
  Det_Estado INT NOT NULL DEFAULT 55,
  Id_Impuesto INT NOT NULL,
  Det_Invitado TINYINT NOT NULL DEFAULT 0,
  Id_Grupo INT NOT NULL DEFAULT 0,
  Det_Grupo INT NOT NULL DEFAULT 0,
  Det_CantFacturada DECIMAL(12,2) NOT NULL DEFAULT 0,
  Det_Eliminado TINYINT NOT NULL DEFAULT 0
);

-- Sales documents (Id_Estado: 50 emitido / pendiente cobro, 51 anulado)
CREATE TABLE Facturacion (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Empresa INT NOT NULL,
  Id_Sede INT NOT NULL,
  Id_Terminal INT NOT NULL,
  Id_Turno INT NOT NULL,
  Id_Documento INT NOT NULL,
  Id_Serie INT NOT NULL,
  Vent_Serie VARCHAR(4) NOT NULL,
  Vent_Correlativo VARCHAR(10) NOT NULL,
  Vent_Anio VARCHAR(4),
  Vent_Periodo VARCHAR(2),
  Vent_Fecha DATETIME NOT NULL,
  Vent_FechaDoc DATE NOT NULL,
  Vent_Hora VARCHAR(8),
  Id_Cliente INT NOT NULL DEFAULT 0,
  Id_Cliente_II INT NOT NULL DEFAULT 0,
  Vent_RucCliente VARCHAR(20),
  Vent_Descripcion VARCHAR(250),
  Vent_Direccion VARCHAR(250),
  Vent_TipoDoc VARCHAR(2),
  Id_CondicionPago INT NOT NULL,
  Id_Empleado INT NOT NULL DEFAULT 0,
  Id_Vendedor INT NOT NULL DEFAULT 0,
  Id_Moneda INT NOT NULL,
  Id_Almacen INT NOT NULL,
  Id_Lista_Precio INT NOT NULL,
  Id_Estado INT NOT NULL,
  Id_Pedido INT NOT NULL DEFAULT 0,
  Id_Cuenta_Banco INT NOT NULL DEFAULT 0,
  Id_TipoVenta INT NOT NULL DEFAULT 0,
  Codigo_TipoVenta VARCHAR(4),
  Codigo_SUNAT VARCHAR(2),
  Vent_SubTotal DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_Igv DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_Total DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_Descuento DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_Gravadas DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_Exoneradas DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_Inafectas DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_Gratuitas DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_IcbPer DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_ValorCambio DECIMAL(10,4) NOT NULL DEFAULT 0,
  Vent_PorRetencion DECIMAL(6,2) NOT NULL DEFAULT 0,
  Vent_MontoRetencion DECIMAL(12,2) NOT NULL DEFAULT 0,
  Vent_Dias INT NOT NULL DEFAULT 0,
  Vent_IsService INT NOT NULL DEFAULT 0,
  Vent_Impuesto TINYINT NOT NULL DEFAULT 1,
  Vent_Observaciones VARCHAR(1000),
  Correo_Electronico VARCHAR(100),
  Vent_Sincronizado VARCHAR(64),
  Vent_ResumenFirma VARCHAR(100),
  Vent_ValorFirma VARCHAR(1000),
  UNIQUE KEY (Id_Serie, Vent_Correlativo)
);

CREATE TABLE Detalle_Facturacion (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Facturacion INT NOT NULL,
  Id_Articulo INT NOT NULL,
  Id_Det_Pedido INT NOT NULL DEFAULT 0,
  Det_Item INT NOT NULL DEFAULT 0,
  Det_Codigo VARCHAR(20),
  Det_DesArticulo VARCHAR(150),
  Det_Cantidad DECIMAL(12,2) NOT NULL,
  Det_Precio DECIMAL(12,4) NOT NULL,
  Det_Descuento DECIMAL(12,4) NOT NULL DEFAULT 0,
  Id_Impuesto INT NOT NULL,
  Det_PorcImpuesto DECIMAL(6,4) NOT NULL DEFAULT 0,
  Det_SubTotal DECIMAL(12,2) NOT NULL DEFAULT 0,
  Det_Igv DECIMAL(12,2) NOT NULL DEFAULT 0,
  Det_Total DECIMAL(12,2) NOT NULL DEFAULT 0,
  Det_IcbPer DECIMAL(12,2) NOT NULL DEFAULT 0,
  Det_Sincronizado VARCHAR(64)
);

CREATE TABLE Forma_Pago (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Facturacion INT NOT NULL,
  Id_Condicion INT NOT NULL,
  Id_Tarjetas INT NOT NULL DEFAULT 0,
  Id_Moneda INT NOT NULL,
  Name_Pago VARCHAR(50),
  Name_Moneda VARCHAR(50),
  FP_Monto DECIMAL(12,2) NOT NULL,
  FP_Vuelto DECIMAL(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE Facturacion_Cuotas (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Facturacion INT NOT NULL,
  Cuo_NroCuota INT NOT NULL,
  Cuo_Monto DECIMAL(12,2) NOT NULL,
  Cuo_FechaVenc DATE NOT NULL
);

CREATE TABLE Sunat_XML (
  Id_Facturacion INT NOT NULL PRIMARY KEY,
  Sun_XMLFirmado LONGTEXT,
  Sun_Resumen_Firma VARCHAR(100),
  Sun_Valor_Firma VARCHAR(1000),
  Sun_CodigoRespuesta VARCHAR(10),
  Sun_MensajeRespuesta VARCHAR(500)
);

-- Cash movements (Id_TipoMovimiento 1 deposito, 2 retiro) and cash counts
CREATE TABLE Movimientos_Caja (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Sede INT NOT NULL,
  Id_Terminal INT NOT NULL,
  Id_Turno INT NOT NULL,
  Id_TipoMovimiento INT NOT NULL,
  Mov_Fecha DATE NOT NULL,
  Mov_Hora VARCHAR(8) NOT NULL,
  Mov_Descripcion VARCHAR(200) NOT NULL DEFAULT '',
  Mov_Monto DECIMAL(12,2) NOT NULL,
  Id_Empleado INT NOT NULL DEFAULT 0
);

CREATE TABLE Arqueo (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Id_Terminal INT NOT NULL,
  Id_Turno INT NOT NULL,
  Arq_Fecha DATE NOT NULL,
  Id_Empleado INT NOT NULL DEFAULT 0,
  Arq_Descripcion VARCHAR(50) NOT NULL,
  Arq_Denominacion DECIMAL(10,2) NOT NULL,
  Arq_Cantidad INT NOT NULL,
  Arq_Total DECIMAL(12,2) NOT NULL
);
