-- Plainest data that lets the program start and its jobs run: one company, branch, user,
-- terminal with its documents and series, payment methods, taxes, currency, today's exchange
-- rate and open shift (dated the day the database is loaded), floors with tables, products,
-- kitchen printer route, kitchen comments, an employee with an access code, the configuration
-- rows and the cashier's option buttons, plus one open order on table 1.

INSERT INTO Ubigeo (ID, DepartamentoID, ProvinciaID, DistritoID, Departamento, Provincia, Distrito) VALUES
  (150101, '15', '1501', '150101', 'LIMA', 'LIMA', 'LIMA'),
  (150122, '15', '1501', '150122', 'LIMA', 'LIMA', 'MIRAFLORES'),
  (150131, '15', '1501', '150131', 'LIMA', 'LIMA', 'SAN ISIDRO'),
  (40101, '04', '0401', '040101', 'AREQUIPA', 'AREQUIPA', 'AREQUIPA');

INSERT INTO Pais (ID, Codigo, Nombre) VALUES (1, 'PE', 'PERU');

INSERT INTO Empresa (ID, Emp_Ruc, Emp_RazonSocial, Emp_NombreComercial, Emp_Direccion, Id_Ubigeo, Usuario_SOL, Password_SOL) VALUES
  (1, '20100000001', 'RESTAURANTE DEMO S.A.C.', 'RESTAURANTE DEMO', 'AV. LARCO 100, MIRAFLORES', 150122, 'MODDATOS', 'MODDATOS');

INSERT INTO Sucursal (ID, Id_Empresa, Codigo, Descripcion, Direccion) VALUES
  (1, 1, '150122', 'PRINCIPAL', 'AV. LARCO 100, MIRAFLORES');

INSERT INTO Rol (ID, Nombre) VALUES (1, 'ADMINISTRADOR'), (2, 'CAJERO'), (3, 'MOZO');

-- Employees: the cashier identifies with access code 1234, the waiter with 5678.
INSERT INTO Empleado (ID, Id_Empresa, Paterno, Materno, Nombre, Codigo, Estado) VALUES
  (1, 1, 'PEREZ', 'GOMEZ', 'JUAN', '1234', 1),
  (2, 1, 'QUISPE', 'ROJAS', 'MARIA', '5678', 1);

-- Login ADMIN / ADMIN (the login boxes upper-case what is typed).
INSERT INTO Usuario (ID, Nombre, MailLogin, MailPassword, Id_Rol, Id_Personal, Estado) VALUES
  (1, 'ADMINISTRADOR', 'ADMIN', 'ADMIN', 1, 1, 1);

INSERT INTO Usuario_Sucursal (Id_Usuario, Id_Sucursal) VALUES (1, 1);

INSERT INTO Moneda (ID, Nombre, Descripcion) VALUES
  (1, 'SOLES', 'S/'),
  (2, 'DOLARES', '$');

INSERT INTO TipoCambio (Tc_Fecha, Compra, Venta) VALUES (CURDATE(), 3.7000, 3.7500);

-- Imp_Codigo is the SUNAT affectation code (10 gravado, 20 exonerado, 30 inafecto, 21 gratuito).
INSERT INTO Impuesto (ID, Imp_Codigo, Imp_Nombre, Imp_CodSunat, Imp_Internacional, Imp_Porcentaje) VALUES
  (1, '10', 'IGV', '1000', 'VAT', 18.00),
  (2, '20', 'EXO', '9997', 'VAT', 0.00),
  (3, '30', 'INA', '9998', 'FRE', 0.00),
  (4, '21', 'GRA', '9996', 'FRE', 0.00);

-- Identity documents: 1 DNI, 3 RUC, 6 without document (ids used by the program).
INSERT INTO Tipo_Documento (ID, Nombre, Digitos, Cod_Sunat) VALUES
  (1, 'DNI', 8, '1'),
  (3, 'RUC', 11, '6'),
  (6, 'SIN DOCUMENTO', 0, '-');

INSERT INTO Tipo_Cliente (ID, Id_Empresa, Nombre) VALUES (1, 1, 'GENERAL');

INSERT INTO Modulos (ID, Codigo, Nombre) VALUES
  (1, '1', 'PENDIENTES'),
  (2, '2', 'VENTANA'),
  (3, '3', 'CAJA');

-- Payment methods: 1 cash, 2 credit, 16 card (the card list follows).
INSERT INTO Condicion_Pago (ID, Pag_Descripcion) VALUES
  (1, 'EFECTIVO'),
  (2, 'CREDITO'),
  (16, 'TARJETA');

INSERT INTO Tarjetas (ID, Tar_Nombre) VALUES (1, 'VISA'), (2, 'MASTERCARD');

INSERT INTO Almacen (ID, Id_Sede, Alm_Descripcion) VALUES (1, 1, 'ALMACEN PRINCIPAL');

INSERT INTO Lista_Precios (ID, Id_Sede, List_Descripcion, Id_Moneda) VALUES (1, 1, 'LISTA GENERAL', 1);

-- 101: ticket printer on a port (logo and QR).
INSERT INTO Tipo_Impresora (ID, Tipi_Descripcion) VALUES (100, 'IMPRESORA WINDOWS'), (101, 'TICKETERA');

INSERT INTO Tipo_Puerto (ID, Codigo, Nombre) VALUES (1, '1', 'USB'), (2, '2', 'RED');

INSERT INTO Puertos (ID, Pue_NomPuerto, Id_TipoPuerto) VALUES (1, 'CAJA', 1), (2, 'COCINA', 2);

INSERT INTO Impresora (ID, Imp_Descripcion, Imp_Ruta, Id_TipoImpresora, Id_Puerto, Imp_IsAndroid) VALUES
  (1, 'TICKETERA CAJA', 'CAJA', 101, 1, 0),
  (2, 'TICKETERA COCINA', 'COCINA', 101, 2, 0);

INSERT INTO Terminales (ID, Id_Sede, Ter_Descripcion, Id_Almacen, Id_ListaPrecio, Id_Moneda, Id_Cuenta_Banco, Id_TipoVenta, Codigo_TipoVenta,
  Id_Impresora, Ter_ValidarFecha, Ter_PermitirFact, Ter_RCliente, Ter_Facturacion, Ter_MostrarProductos, Ter_CierreTrabajador, Ter_MDescuento, Ter_MInvitacion) VALUES
  (1, 1, 'CAJA 01', 1, 1, 1, 0, 1, '0101', 1, 0, 1, 1, 1, 1, 0, 1, 1);

-- Documents: 1 boleta, 2 factura, 4 nota de credito, 5 nota de debito, 20 nota de venta (ticket).
INSERT INTO Documento (ID, Doc_Descripcion, Doc_Abreviado, Doc_Sunat) VALUES
  (1, 'BOLETA DE VENTA', 'BOLETA', '03'),
  (2, 'FACTURA', 'FACTURA', '01'),
  (4, 'NOTA DE CREDITO', 'N. CREDITO', '07'),
  (5, 'NOTA DE DEBITO', 'N. DEBITO', '08'),
  (20, 'NOTA DE VENTA', 'TICKET', '');

INSERT INTO Serie_Documento (ID, Id_Documento, Id_Empresa, Ser_Prefijo, Ser_Numero, Ser_Distancia) VALUES
  (1, 1, 1, 'B001', 0, 8),
  (2, 2, 1, 'F001', 0, 8),
  (3, 20, 1, 'T001', 0, 8);

INSERT INTO Documentos_Terminal (Id_Terminal, Id_Documento, Id_Serie, Ser_RutaImpresora, Id_Tipo_Puerto) VALUES
  (1, 1, 1, 'CAJA', 1),
  (1, 2, 2, 'CAJA', 1),
  (1, 20, 3, 'CAJA', 1);

INSERT INTO Terminal_Condicion_Pago (Id_Terminal, Id_Condicion, Orden) VALUES (1, 1, 1), (1, 16, 2), (1, 2, 3);

INSERT INTO Empleado_Terminal (Id_Empleado, Id_Terminal) VALUES (1, 1), (2, 1);

INSERT INTO Turno (ID, Id_Sede, Tur_Codigo, Tur_Descripcion) VALUES (1, 1, 'T1', 'MAÑANA'), (2, 1, 'T2', 'TARDE');

INSERT INTO Turnos_Dia (Id_Terminal, Id_Turno, Tud_Fecha, Tud_Estado) VALUES (1, 1, CURDATE(), 1);

INSERT INTO Configuracion_Almacen (Id_Moneda, Config_Dec_Cant, Config_Dec_Costo, Config_Dec_Precio, Config_HImpRest) VALUES (1, 2, 2, 2, 1);

INSERT INTO Configuracion_Ventas (Id_Boleta, Id_Factura, Id_Ticket, Id_NotaCredito, Id_NotaDebito, Config_PorcIGV, Id_Impuesto,
  Config_EElectronico, Config_AutomaticBilling, Config_DigitosRUC, Config_DigitosDNI, Config_VisibleQR, Config_JuntarMesas, Config_MoverMesas,
  Config_CamMesa, Config_VisibleCierre, Id_Vendedor, Id_Caja, Id_Nota_Venta, Config_PrintDuplicate, Config_PorRetencion, Config_CCocina,
  Config_PCPP, Config_PrintDeletePedido, Config_ClienteVarios, Config_Cabecera_1, Config_Cabecera_2, Config_Pie_1, Config_Pie_2,
  Config_MontoBoleta, Config_CobrarEfec) VALUES
  (1, 2, 20, 4, 5, 18.00, 1,
   1, 1, 11, 8, 1, 1, 1,
   1, 1, 2, 1, 20, 0, 3.00, 0,
   1, 1, '0001', 'RESTAURANTE DEMO', 'AV. LARCO 100, MIRAFLORES', 'GRACIAS POR SU PREFERENCIA', 'VUELVA PRONTO',
   700.00, 1);

-- Cashier's option buttons (Tag = the option's code).
INSERT INTO Botones (ID, Bot_Form, Name, Tecla, Tag, Clave, Descripcion) VALUES
  (1, 'Opciones', 'CierreTurno', 'F1', 1, '', 'CERRAR TURNO'),
  (2, 'Opciones', 'Arqueo', 'F2', 2, '', 'ARQUEO'),
  (3, 'Opciones', 'Resumen_Ventas', 'F3', 3, '', 'RESUMEN DE VENTAS'),
  (4, 'Opciones', 'DuplicarDocumento', 'F4', 4, '', 'DUPLICADO'),
  (5, 'Opciones', 'Anular_Venta', 'F5', 5, '', 'ANULAR VENTA'),
  (6, 'Opciones', 'Deposito', 'F6', 6, '', 'DEPOSITO'),
  (7, 'Opciones', 'Movimientos', 'F7', 7, '', 'MOVIMIENTOS');

INSERT INTO Botones_Terminal (Id_Terminal, Id_Boton, Visible, Orden) VALUES
  (1, 1, 1, 1), (1, 2, 1, 2), (1, 3, 1, 3), (1, 4, 1, 4), (1, 5, 1, 5), (1, 6, 1, 6), (1, 7, 1, 7);

-- Customers: the walk-in customer (code 0001, Config_ClienteVarios) and one company.
INSERT INTO Clientes (ID, Id_Empresa, Cli_Codigo, Cli_Nombre, Cli_Apellidos, Cli_Ruc, Cli_Direccion, Cli_Estado, Id_TipoCliente, Id_TipoDocumento, Id_Ubigeo) VALUES
  (1, 1, '0001', 'CLIENTES VARIOS', '', '00000000', '-', 1, 1, 6, 150101),
  (2, 1, '0002', 'EMPRESA CLIENTE S.A.C.', '', '20600000001', 'AV. AREQUIPA 200, LIMA', 1, 1, 3, 150101);

INSERT INTO Anexos (ID, Id_Cliente, Ane_Codigo, Ane_Descripcion, Ane_Documento, Ane_Direccion, Ane_Email, Id_Ubigeo) VALUES
  (1, 1, '0001', 'CLIENTES VARIOS', '00000000', '-', '', 150101),
  (2, 2, '0002', 'EMPRESA CLIENTE S.A.C.', '20600000001', 'AV. AREQUIPA 200, LIMA', 'compras@cliente.example', 150101);

-- Products, prices, stock and the kitchen printer route
INSERT INTO Linea (ID, Lin_Nombre) VALUES (1, 'PLATOS'), (2, 'BEBIDAS');

-- Dishes are prepared in the kitchen (Id_Tipo_Pedido 1), drinks at the bar (2).
INSERT INTO Articulo (ID, Id_Empresa, Art_Codigo, Art_Descripcion, Id_Linea, Id_Impuesto, Id_Tipo_Pedido) VALUES
  (1, 1, 'P001', 'LOMO SALTADO', 1, 1, 1),
  (2, 1, 'P002', 'CEVICHE', 1, 1, 1),
  (3, 1, 'B001', 'INCA KOLA 500ML', 2, 1, 2),
  (4, 1, 'B002', 'AGUA MINERAL', 2, 2, 2);

INSERT INTO Articulo_Precio (Id_Lista_Precio, Id_Articulo, Precio) VALUES (1, 1, 25.00), (1, 2, 30.00), (1, 3, 5.00), (1, 4, 3.00);

INSERT INTO Stock (Id_Almacen, Id_Articulo, Stock_Actual) VALUES (1, 1, 100), (1, 2, 100), (1, 3, 100), (1, 4, 100);

INSERT INTO Producto_Impresion (Id_Articulo, Id_Impresora) VALUES (1, 2), (2, 2);

INSERT INTO Comentario_Cocina (ID, Id_Parent, Id_Linea, Coco_Descripcion) VALUES
  (1, NULL, 1, 'TERMINO'),
  (2, 1, 1, 'TRES CUARTOS'),
  (3, 1, 1, 'BIEN COCIDO'),
  (4, NULL, NULL, 'GENERAL'),
  (5, 4, NULL, 'SIN SAL'),
  (6, 4, NULL, 'PARA LLEVAR');

-- Floors and tables
INSERT INTO Piso (ID, Id_Sede, Pis_Descripcion) VALUES (1, 1, 'PRIMER PISO'), (2, 1, 'TERRAZA');

INSERT INTO Mesas (ID, Id_Piso, Mes_NroMesa) VALUES
  (1, 1, '1'), (2, 1, '2'), (3, 1, '3'), (4, 1, '4'), (5, 1, '5'), (6, 1, '6'),
  (7, 2, '7'), (8, 2, '8');

-- One open order on table 1, taken by the waiter, its kitchen ticket and lines pending billing.
INSERT INTO Orden_Pedido (ID, Id_Sede, Id_Terminal, Id_Turno, Orpe_NroCorrelativo, Orpe_Fecha, Id_Empleado, Id_Cliente, Id_Estado) VALUES
  (1, 1, 1, 1, 1, NOW(), 2, 1, 55);

INSERT INTO Orden_Pedido_Mesa (Id_OrdenPedido, Id_Mesa) VALUES (1, 1);

INSERT INTO Comandas (ID, Id_Pedido, Com_Fecha, Com_Hora, Com_Correlativo, Id_Empleado) VALUES (1, 1, CURDATE(), CURTIME(), 1, 2);

INSERT INTO Detalle_Orden_Pedido (Id_OrdenPedido, Id_Articulo, Id_Comanda, Det_Item, Det_Cantidad, Det_Precio, Det_Precio_Original, Det_Comentario, Det_Estado, Id_Impuesto) VALUES
  (1, 1, 1, 1, 2, 25.00, 25.00, 'TRES CUARTOS|', 55, 1),
  (1, 3, 1, 2, 2, 5.00, 5.00, '', 55, 1);

-- Buttons of the main windows (Bot_Form = the window's form name; Pendientes_Tipo_1 per module).
INSERT INTO Botones (ID, Bot_Form, Name, Descripcion) VALUES
  (101, 'MainMenu', 'btn_mesas', 'MESAS'),
  (102, 'MainMenu', 'btn_producto', 'PRODUCTO'),
  (103, 'MainMenu', 'btn_utilidades', 'CANTIDAD / PRECIO'),
  (104, 'MainMenu', 'btn_comentario', 'COMENTARIO COCINA'),
  (105, 'MainMenu', 'btn_descuento', 'DESCUENTO'),
  (115, 'MainMenu', 'btn_eliminar', 'QUITAR PRODUCTO'),
  (106, 'MainMenu', 'btn_guardar', 'GUARDAR'),
  (107, 'MainMenu', 'btn_precuenta', 'PRE-CUENTA'),
  (108, 'MainMenu', 'btn_delivery', 'ORDEN DELIVERY'),
  (109, 'MainMenu', 'btn_salir', 'SALIR'),
  (110, 'MainMenu', 'btn_cobrar', 'COBRAR'),
  (111, 'MainMenu', 'btn_opciones', 'OPCIONES'),
  (112, 'MainMenu', 'btn_cocina', 'COCINA'),
  (113, 'MainMenu', 'btn_usuario', 'USUARIO'),
  (116, 'MainMenu', 'btn_nuevo_usuario', 'NUEVO USUARIO'),
  (114, 'MainMenu', 'btn_nuevo', 'NUEVO PEDIDO'),
  (121, 'Pendientes_Tipo_1_Pendientes', 'btn_nuevo', 'NUEVO PEDIDO'),
  (122, 'Pendientes_Tipo_1_Pendientes', 'btn_editar', 'EDITAR PEDIDO'),
  (123, 'Pendientes_Tipo_1_Pendientes', 'btn_precuenta', 'PRE-CUENTA'),
  (124, 'Pendientes_Tipo_1_Pendientes', 'btn_cocina', 'COCINA'),
  (125, 'Pendientes_Tipo_1_Pendientes', 'btn_actualizar', 'ACTUALIZAR'),
  (126, 'Pendientes_Tipo_1_Pendientes', 'btn_salir', 'SALIR'),
  (131, 'Pendientes_Tipo_1_Caja', 'btn_cobrar', 'COBRAR'),
  (132, 'Pendientes_Tipo_1_Caja', 'btn_precuenta', 'PRE-CUENTA'),
  (133, 'Pendientes_Tipo_1_Caja', 'btn_opciones', 'OPCIONES'),
  (134, 'Pendientes_Tipo_1_Caja', 'btn_usuario', 'USUARIO'),
  (137, 'Pendientes_Tipo_1_Caja', 'btn_nuevo_usuario', 'NUEVO USUARIO'),
  (135, 'Pendientes_Tipo_1_Caja', 'btn_actualizar', 'ACTUALIZAR'),
  (136, 'Pendientes_Tipo_1_Caja', 'btn_salir', 'SALIR');
