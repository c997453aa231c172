-- Base de datos de Uisp en MariaDB (en lugar de SQL Server): tablas y procedimientos que llama DbContext.
-- Se puede cargar otra vez: no borra datos, reemplaza los procedimientos.
CREATE DATABASE IF NOT EXISTS uisp CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'uisp'@'localhost' IDENTIFIED BY 'uisp';
CREATE USER IF NOT EXISTS 'uisp'@'127.0.0.1' IDENTIFIED BY 'uisp';
GRANT ALL ON uisp.* TO 'uisp'@'localhost';
GRANT ALL ON uisp.* TO 'uisp'@'127.0.0.1';
USE uisp;
SET sql_mode = 'NO_ENGINE_SUBSTITUTION';

-- Tablas

CREATE TABLE IF NOT EXISTS ClienteInternet (
  Idcliente INT AUTO_INCREMENT PRIMARY KEY,
  Nombrecompleto VARCHAR(200), Direccion VARCHAR(300), Poblado VARCHAR(150),
  Telefono1 VARCHAR(30), Telefono2 VARCHAR(30), Contacto1 VARCHAR(150), Telefonocontacto1 VARCHAR(30),
  Contacto2 VARCHAR(150), Telefonocontacto2 VARCHAR(30), Referencia VARCHAR(300),
  Activo TINYINT(1) NOT NULL DEFAULT 1, Fechaalta DATETIME NOT NULL, Idlocal BIGINT,
  Usuarioppoe VARCHAR(100), Accesoppoe VARCHAR(100), Nomac VARCHAR(50), Fechacontrato DATETIME,
  Latitud VARCHAR(50), Altitud VARCHAR(50), Estado INT, Nomacrouter VARCHAR(50), Idplan INT
);

CREATE TABLE IF NOT EXISTS PlanInternet (
  Idplan INT AUTO_INCREMENT PRIMARY KEY,
  Nombre VARCHAR(100), Megas VARCHAR(20), Kilobytes BIGINT, Costo DECIMAL(12,2),
  Nomeclatura VARCHAR(50), Empresa VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS Contratoresidencial (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  Idcliente INT NOT NULL, Idplan INT, Nomac VARCHAR(50), Nomacrouter VARCHAR(50), Fechacontrato DATETIME,
  Diaslimitepago INT, Estado INT, Suspenderautomaticamente TINYINT(1), Meses INT,
  Latitud VARCHAR(50), Altitud VARCHAR(50), Activo TINYINT(1), Idlocal INT
);

CREATE TABLE IF NOT EXISTS InventarioEquipo (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  Mac VARCHAR(50) NOT NULL, Tipo VARCHAR(50) NOT NULL, Fechacompra DATETIME NOT NULL, Costocompra DECIMAL(12,2),
  Activo TINYINT(1) NOT NULL DEFAULT 1, Usuarioalta VARCHAR(100), Device_Id VARCHAR(100),
  Modelo VARCHAR(100), Marca VARCHAR(100), Idlocal BIGINT
);

CREATE TABLE IF NOT EXISTS SectorialAcceso (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  Idlocal BIGINT, Idequipo INT, Usuario VARCHAR(100), Clave VARCHAR(100), Url VARCHAR(300), Nombrewifi VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS Usuarios (
  Idusuario INT AUTO_INCREMENT PRIMARY KEY,
  Nombre VARCHAR(150) NOT NULL, Acceso VARCHAR(100) NOT NULL, Clave VARCHAR(100) NOT NULL,
  Activo TINYINT(1) NOT NULL DEFAULT 1, Avatar VARCHAR(300), Puesto VARCHAR(100), Tema VARCHAR(50),
  Idlocal INT, Idrol INT
);

CREATE TABLE IF NOT EXISTS Rol (
  Id BIGINT AUTO_INCREMENT PRIMARY KEY,
  Esadmin TINYINT(1) NOT NULL DEFAULT 0, Nombre VARCHAR(100) NOT NULL, Orden INT NOT NULL DEFAULT 0,
  Esdefault TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Permisos (
  Id BIGINT PRIMARY KEY, Grupo VARCHAR(100) NOT NULL, Nombre VARCHAR(100) NOT NULL, Activo INT NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS RolPermisos (
  Idrol BIGINT NOT NULL, Idpermiso BIGINT NOT NULL, PRIMARY KEY (Idrol, Idpermiso)
);

CREATE TABLE IF NOT EXISTS Parametros (
  Etiqueta VARCHAR(100) PRIMARY KEY, Seccion VARCHAR(100) NOT NULL, Descripcion VARCHAR(300) NOT NULL,
  Tipo INT NOT NULL, Valor VARCHAR(500) NOT NULL, Opcional TINYINT(1) NOT NULL DEFAULT 0,
  Eseditable TINYINT(1) NOT NULL DEFAULT 1, Modificado DATETIME NOT NULL, Modificadopor VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS TipoCatalogo (
  Id INT PRIMARY KEY, Descripcioncatalogo VARCHAR(150) NOT NULL
);

CREATE TABLE IF NOT EXISTS TipoCatalogoElemento (
  Id INT PRIMARY KEY, Idcatalogo INT NOT NULL, Nombre VARCHAR(150), Orden INT
);

CREATE TABLE IF NOT EXISTS ReporteFalla (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  Idcliente INT, Mensajereporte VARCHAR(1000), Fechareporte DATETIME, Comentariotecnico VARCHAR(1000),
  Fechaatendio DATETIME, Activo TINYINT(1)
);

CREATE TABLE IF NOT EXISTS MetodoPago (
  ID INT PRIMARY KEY, Metodo VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS NoFactura (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Idcliente INT, Idmetodopago INT, Cantidadpago DECIMAL(12,2), Fechapago DATETIME, Idusuario INT,
  Creadopor VARCHAR(100), Activo TINYINT(1), Nota VARCHAR(500), Fechafactura DATETIME, Estado VARCHAR(50),
  Adelanto DECIMAL(12,2), Costofactura DECIMAL(12,2)
);

CREATE TABLE IF NOT EXISTS Migraciones (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  MAC VARCHAR(50), NOMBRECLIENTE VARCHAR(200), TELEFONOS VARCHAR(100), UBICACION VARCHAR(300),
  Orden INT, Poblado VARCHAR(150), Estado TINYINT(1)
);

CREATE TABLE IF NOT EXISTS Host (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  Device_Id VARCHAR(100), Hostname VARCHAR(150), Uptime TIME, Power_Time VARCHAR(50), Time DATETIME,
  Fwversion VARCHAR(100), Devmodel VARCHAR(100), Netrole VARCHAR(50), Totalram VARCHAR(50), Freeram VARCHAR(50),
  Temperature DECIMAL(10,2), Cpuload DECIMAL(10,2), Fechaactualizacion DATETIME, Apmac VARCHAR(50), Idlocal BIGINT
);

CREATE TABLE IF NOT EXISTS Wireless (
  Idhost INT PRIMARY KEY,
  Device_Id VARCHAR(100), Essid VARCHAR(100), Mode VARCHAR(50), Ieeemode VARCHAR(50), Apmac VARCHAR(50),
  Frequency INT, Center1_Freq INT, Count INT
);

CREATE TABLE IF NOT EXISTS Estaciones (
  Id BIGINT AUTO_INCREMENT PRIMARY KEY,
  Idhost INT NOT NULL, Device_Id VARCHAR(100), Mac VARCHAR(50), Lastip VARCHAR(50), `Signal` VARCHAR(20),
  Tx_Latency VARCHAR(20), Distance DECIMAL(18,2), Tx_Bytes DECIMAL(20,0), Rx_Bytes DECIMAL(20,0),
  Dl_Linkscore INT, Ul_Linkscore INT, Dl_Avg_Linkscore INT, Ul_Avg_Linkscore INT,
  Remotehostname VARCHAR(150), Remoteplatform VARCHAR(100), Fechaalta DATETIME, Idlocal INT, Signalremote VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS MacActivarSuspender (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  Mac VARCHAR(50), Fechasuspension DATETIME, Fechaactivacion DATETIME, Tipoactivarsuspender INT, Activo TINYINT(1)
);

-- Catálogos que ningún procedimiento escribe

INSERT IGNORE INTO PlanInternet (Idplan, Nombre, Megas, Kilobytes, Costo, Nomeclatura, Empresa) VALUES
  (1, 'Residencial 5 Megas', '5', 5120, 250.00, 'RES5', 'Uisp'),
  (2, 'Residencial 10 Megas', '10', 10240, 350.00, 'RES10', 'Uisp'),
  (3, 'Residencial 20 Megas', '20', 20480, 500.00, 'RES20', 'Uisp');
INSERT IGNORE INTO Permisos (Id, Grupo, Nombre, Activo) VALUES
  (1, 'Clientes', 'Ver clientes', 1), (2, 'Clientes', 'Editar clientes', 1),
  (3, 'Inventario', 'Ver inventario', 1), (4, 'Facturas', 'Cobrar facturas', 1), (5, 'Usuarios', 'Administrar usuarios', 1);
INSERT IGNORE INTO Parametros (Etiqueta, Seccion, Descripcion, Tipo, Valor, Opcional, Eseditable, Modificado, Modificadopor) VALUES
  ('DIAS_LIMITE_PAGO', 'Facturas', 'Días para pagar una factura', 1, '5', 0, 1, NOW(), 'sistema'),
  ('NOMBRE_EMPRESA', 'General', 'Nombre de la empresa', 2, 'Uisp', 0, 1, NOW(), 'sistema');
INSERT IGNORE INTO TipoCatalogo (Id, Descripcioncatalogo) VALUES (1, 'Tipo de equipo');
INSERT IGNORE INTO TipoCatalogoElemento (Id, Idcatalogo, Nombre, Orden) VALUES
  (1, 1, 'Router', 2), (2, 1, 'Antena', 1), (3, 1, 'Sectorial', 3);
INSERT IGNORE INTO MetodoPago (ID, Metodo) VALUES (1, 'Efectivo'), (2, 'Transferencia'), (3, 'Tarjeta');

-- Lectura del XML que escribe ToXElement() (DataContractSerializer)

DELIMITER //

CREATE OR REPLACE FUNCTION xval(x LONGTEXT, ruta VARCHAR(255)) RETURNS TEXT DETERMINISTIC
RETURN REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(NULLIF(ExtractValue(x, ruta), ''),
  '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&')//

CREATE OR REPLACE FUNCTION xfecha(x LONGTEXT, ruta VARCHAR(255)) RETURNS DATETIME DETERMINISTIC
RETURN STR_TO_DATE(LEFT(NULLIF(ExtractValue(x, ruta), ''), 19), '%Y-%m-%dT%H:%i:%s')//

CREATE OR REPLACE FUNCTION xbool(x LONGTEXT, ruta VARCHAR(255)) RETURNS TINYINT(1) DETERMINISTIC
RETURN CASE ExtractValue(x, ruta) WHEN 'true' THEN 1 WHEN 'false' THEN 0 END//

-- Clientes

CREATE OR REPLACE PROCEDURE ClienteInternetObtener(nombre VARCHAR(200), idlocal BIGINT)
SELECT c.* FROM ClienteInternet c
WHERE c.Activo = 1 AND c.Idlocal = idlocal AND c.Nombrecompleto LIKE CONCAT('%', COALESCE(nombre, ''), '%')
ORDER BY c.Nombrecompleto//

CREATE OR REPLACE PROCEDURE ClienteInternetGetById(ID INT)
SELECT c.* FROM ClienteInternet c WHERE c.Idcliente = ID//

CREATE OR REPLACE PROCEDURE ClientesTodos(IDLOCAL INT)
SELECT c.* FROM ClienteInternet c WHERE c.Idlocal = IDLOCAL ORDER BY c.Nombrecompleto//

CREATE OR REPLACE PROCEDURE ClientesSinContrato(IDLOCAL INT)
SELECT c.* FROM ClienteInternet c
WHERE c.Activo = 1 AND c.Idlocal = IDLOCAL
  AND NOT EXISTS (SELECT 1 FROM Contratoresidencial k WHERE k.Idcliente = c.Idcliente AND k.Activo = 1)
ORDER BY c.Nombrecompleto//

CREATE OR REPLACE PROCEDURE ClienteInternetUpsert(Id INT, ClienteInternetXML LONGTEXT, USUARIO VARCHAR(100))
BEGIN
  DECLARE x LONGTEXT DEFAULT ClienteInternetXML;
  DECLARE v_id INT DEFAULT Id;
  IF v_id IS NULL THEN
    INSERT INTO ClienteInternet (Activo, Fechaalta) VALUES (1, NOW());
    SET v_id = LAST_INSERT_ID();
  ELSE
    UPDATE ClienteInternet c SET c.Activo = COALESCE(xbool(x, '/ClienteInternet/Activo'), c.Activo) WHERE c.Idcliente = v_id;
  END IF;
  UPDATE ClienteInternet c SET
    c.Nombrecompleto = xval(x, '/ClienteInternet/Nombrecompleto'), c.Direccion = xval(x, '/ClienteInternet/Direccion'),
    c.Poblado = xval(x, '/ClienteInternet/Poblado'), c.Telefono1 = xval(x, '/ClienteInternet/Telefono1'),
    c.Telefono2 = xval(x, '/ClienteInternet/Telefono2'), c.Contacto1 = xval(x, '/ClienteInternet/Contacto1'),
    c.Telefonocontacto1 = xval(x, '/ClienteInternet/Telefonocontacto1'), c.Contacto2 = xval(x, '/ClienteInternet/Contacto2'),
    c.Telefonocontacto2 = xval(x, '/ClienteInternet/Telefonocontacto2'), c.Referencia = xval(x, '/ClienteInternet/Referencia'),
    c.Idlocal = xval(x, '/ClienteInternet/Idlocal'), c.Usuarioppoe = xval(x, '/ClienteInternet/Usuarioppoe'),
    c.Accesoppoe = xval(x, '/ClienteInternet/Accesoppoe'), c.Nomac = xval(x, '/ClienteInternet/Nomac'),
    c.Fechacontrato = xfecha(x, '/ClienteInternet/Fechacontrato'), c.Latitud = xval(x, '/ClienteInternet/Latitud'),
    c.Altitud = xval(x, '/ClienteInternet/Altitud'), c.Estado = xval(x, '/ClienteInternet/Estado'),
    c.Nomacrouter = xval(x, '/ClienteInternet/Nomacrouter'), c.Idplan = xval(x, '/ClienteInternet/Idplan')
  WHERE c.Idcliente = v_id;
  SELECT COUNT(*) AS Exito, IF(COUNT(*) = 1, 'Los datos se guardaron correctamente', 'No existe el registro') AS Mensaje,
    v_id AS Newid FROM ClienteInternet c WHERE c.Idcliente = v_id;
END//

-- Contratos y planes

CREATE OR REPLACE VIEW ContratoresidencialDetalle AS
SELECT k.*, c.Nombrecompleto, k.Nomac AS Equipo, k.Nomacrouter AS Router, p.Nombre AS Plan, p.Costo
FROM Contratoresidencial k
JOIN ClienteInternet c ON c.Idcliente = k.Idcliente
LEFT JOIN PlanInternet p ON p.Idplan = k.Idplan//

CREATE OR REPLACE PROCEDURE ContratoresidencialObtener(CLIENTE VARCHAR(200), Idlocal INT)
SELECT d.* FROM ContratoresidencialDetalle d
WHERE d.Activo = 1 AND d.Idlocal = Idlocal AND d.Nombrecompleto LIKE CONCAT('%', COALESCE(CLIENTE, ''), '%')
ORDER BY d.Nombrecompleto//

CREATE OR REPLACE PROCEDURE ContratoresidencialObtenerPorId(ID INT)
SELECT d.* FROM ContratoresidencialDetalle d WHERE d.Id = ID//

CREATE OR REPLACE PROCEDURE ContratoresidencialObtenerIdCliente(IDCLIENTE BIGINT)
SELECT d.* FROM ContratoresidencialDetalle d WHERE d.Idcliente = IDCLIENTE AND d.Activo = 1
ORDER BY d.Id DESC LIMIT 1//

CREATE OR REPLACE PROCEDURE ContratoresidencialUpsert(Id INT, ContratoresidencialXML LONGTEXT, USUARIO VARCHAR(100))
BEGIN
  DECLARE x LONGTEXT DEFAULT ContratoresidencialXML;
  DECLARE v_id INT DEFAULT Id;
  IF v_id IS NULL THEN
    INSERT INTO Contratoresidencial (Idcliente) VALUES (xval(x, '/Contratoresidencial/Idcliente'));
    SET v_id = LAST_INSERT_ID();
  END IF;
  UPDATE Contratoresidencial k SET
    k.Idcliente = xval(x, '/Contratoresidencial/Idcliente'), k.Idplan = xval(x, '/Contratoresidencial/Idplan'),
    k.Nomac = xval(x, '/Contratoresidencial/Nomac'), k.Nomacrouter = xval(x, '/Contratoresidencial/Nomacrouter'),
    k.Fechacontrato = xfecha(x, '/Contratoresidencial/Fechacontrato'),
    k.Diaslimitepago = xval(x, '/Contratoresidencial/Diaslimitepago'), k.Estado = xval(x, '/Contratoresidencial/Estado'),
    k.Suspenderautomaticamente = xbool(x, '/Contratoresidencial/Suspenderautomaticamente'),
    k.Meses = xval(x, '/Contratoresidencial/Meses'), k.Latitud = xval(x, '/Contratoresidencial/Latitud'),
    k.Altitud = xval(x, '/Contratoresidencial/Altitud'), k.Activo = xbool(x, '/Contratoresidencial/Activo'),
    k.Idlocal = xval(x, '/Contratoresidencial/Idlocal')
  WHERE k.Id = v_id;
  SELECT COUNT(*) AS Exito, IF(COUNT(*) = 1, 'Los datos se guardaron correctamente', 'No existe el registro') AS Mensaje,
    v_id AS Newid FROM Contratoresidencial k WHERE k.Id = v_id;
END//

CREATE OR REPLACE PROCEDURE PlanInternetObtener()
SELECT p.* FROM PlanInternet p ORDER BY p.Costo//

-- Inventario

CREATE OR REPLACE PROCEDURE InventarioEquipoObtener(MAC VARCHAR(50), IDLOCAL BIGINT)
SELECT i.*, DATE_FORMAT(i.Fechacompra, '%d/%m/%Y') AS StrFechaCompra FROM InventarioEquipo i
WHERE i.Activo = 1 AND i.Idlocal = IDLOCAL AND i.Mac LIKE CONCAT('%', COALESCE(MAC, ''), '%')
ORDER BY i.Id//

CREATE OR REPLACE PROCEDURE InventarioEquipoGetById(ID INT)
SELECT i.*, DATE_FORMAT(i.Fechacompra, '%d/%m/%Y') AS StrFechaCompra FROM InventarioEquipo i WHERE i.Id = ID//

CREATE OR REPLACE PROCEDURE InventarioEquipoObtenerSinContrato(IDLOCAL BIGINT)
SELECT i.* FROM InventarioEquipo i
WHERE i.Activo = 1 AND i.Idlocal = IDLOCAL AND i.Tipo NOT IN ('Router', 'Sectorial')
  AND NOT EXISTS (SELECT 1 FROM Contratoresidencial k WHERE k.Activo = 1 AND k.Nomac = i.Mac)
ORDER BY i.Id//

CREATE OR REPLACE PROCEDURE InventarioEquipoRouterSinContrato(IDLOCAL BIGINT)
SELECT i.* FROM InventarioEquipo i
WHERE i.Activo = 1 AND i.Idlocal = IDLOCAL AND i.Tipo = 'Router'
  AND NOT EXISTS (SELECT 1 FROM Contratoresidencial k WHERE k.Activo = 1 AND k.Nomacrouter = i.Mac)
ORDER BY i.Id//

CREATE OR REPLACE PROCEDURE InventarioEquipoObtenerPuntoAcceso(IDLOCAL BIGINT)
SELECT i.* FROM InventarioEquipo i
WHERE i.Activo = 1 AND i.Idlocal = IDLOCAL AND i.Tipo = 'Sectorial'
  AND NOT EXISTS (SELECT 1 FROM SectorialAcceso a WHERE a.Idequipo = i.Id)
ORDER BY i.Id//

CREATE OR REPLACE PROCEDURE InventarioEquipoUpsert(Id INT, InventarioEquipoXML LONGTEXT, USUARIO VARCHAR(100))
BEGIN
  DECLARE x LONGTEXT DEFAULT InventarioEquipoXML;
  DECLARE v_id INT DEFAULT Id;
  IF v_id IS NULL THEN
    INSERT INTO InventarioEquipo (Mac, Tipo, Fechacompra, Usuarioalta)
    VALUES (xval(x, '/InventarioEquipo/Mac'), xval(x, '/InventarioEquipo/Tipo'), xfecha(x, '/InventarioEquipo/Fechacompra'), USUARIO);
    SET v_id = LAST_INSERT_ID();
  END IF;
  UPDATE InventarioEquipo i SET
    i.Mac = xval(x, '/InventarioEquipo/Mac'), i.Tipo = xval(x, '/InventarioEquipo/Tipo'),
    i.Fechacompra = xfecha(x, '/InventarioEquipo/Fechacompra'), i.Costocompra = xval(x, '/InventarioEquipo/Costocompra'),
    i.Activo = xbool(x, '/InventarioEquipo/Activo'), i.Device_Id = xval(x, '/InventarioEquipo/Device_Id'),
    i.Modelo = xval(x, '/InventarioEquipo/Modelo'), i.Marca = xval(x, '/InventarioEquipo/Marca'),
    i.Idlocal = xval(x, '/InventarioEquipo/Idlocal')
  WHERE i.Id = v_id;
  SELECT COUNT(*) AS Exito, IF(COUNT(*) = 1, 'Los datos se guardaron correctamente', 'No existe el registro') AS Mensaje,
    v_id AS Newid FROM InventarioEquipo i WHERE i.Id = v_id;
END//

CREATE OR REPLACE PROCEDURE InventarioEquipoEliminar(id INT, usuario VARCHAR(100))
BEGIN
  DELETE i FROM InventarioEquipo i WHERE i.Id = id;
  SELECT ROW_COUNT() AS Exito, IF(ROW_COUNT() = 1, 'El registro se eliminó correctamente', 'No existe el registro') AS Mensaje, id AS Newid;
END//

-- Acceso a los puntos de acceso (sectoriales)

CREATE OR REPLACE PROCEDURE SectorialAccesoGetList(idlocal BIGINT)
SELECT a.*, i.Mac, i.Marca FROM SectorialAcceso a
LEFT JOIN InventarioEquipo i ON i.Id = a.Idequipo
WHERE a.Idlocal = idlocal ORDER BY a.Id//

CREATE OR REPLACE PROCEDURE SectorialAccesoGetByid(ID INT)
SELECT a.* FROM SectorialAcceso a WHERE a.Id = ID//

CREATE OR REPLACE PROCEDURE SectorialAccesoUpsert(Id INT, SectorialAccesoXML LONGTEXT, USUARIO VARCHAR(100))
BEGIN
  DECLARE x LONGTEXT DEFAULT SectorialAccesoXML;
  DECLARE v_id INT DEFAULT Id;
  IF v_id IS NULL THEN
    INSERT INTO SectorialAcceso (Idequipo) VALUES (xval(x, '/SectorialAcceso/Idequipo'));
    SET v_id = LAST_INSERT_ID();
  END IF;
  UPDATE SectorialAcceso a SET
    a.Idlocal = xval(x, '/SectorialAcceso/Idlocal'), a.Idequipo = xval(x, '/SectorialAcceso/Idequipo'),
    a.Usuario = xval(x, '/SectorialAcceso/Usuario'), a.Clave = xval(x, '/SectorialAcceso/Clave'),
    a.Url = xval(x, '/SectorialAcceso/Url'), a.Nombrewifi = xval(x, '/SectorialAcceso/Nombrewifi')
  WHERE a.Id = v_id;
  SELECT COUNT(*) AS Exito, IF(COUNT(*) = 1, 'Los datos se guardaron correctamente', 'No existe el registro') AS Mensaje,
    v_id AS Newid FROM SectorialAcceso a WHERE a.Id = v_id;
END//

CREATE OR REPLACE PROCEDURE SectorialAccesodelete(id INT, usuario VARCHAR(100))
BEGIN
  DELETE a FROM SectorialAcceso a WHERE a.Id = id;
  SELECT ROW_COUNT() AS Exito, IF(ROW_COUNT() = 1, 'El registro se eliminó correctamente', 'No existe el registro') AS Mensaje, id AS Newid;
END//

-- Usuarios

CREATE OR REPLACE PROCEDURE UsuariosObtener(NOMBRE VARCHAR(150))
SELECT u.* FROM Usuarios u
WHERE u.Activo = 1 AND u.Nombre LIKE CONCAT('%', COALESCE(NOMBRE, ''), '%') ORDER BY u.Nombre//

CREATE OR REPLACE PROCEDURE UsuariosObtenerporId(ID INT)
SELECT u.* FROM Usuarios u WHERE u.Idusuario = ID//

CREATE OR REPLACE PROCEDURE UsuarioExiste(usuario VARCHAR(100), CLAVE VARCHAR(100))
SELECT u.* FROM Usuarios u WHERE u.Activo = 1 AND u.Acceso = usuario AND u.Clave = CLAVE LIMIT 1//

CREATE OR REPLACE PROCEDURE UsuariosUpsert(Idusuario INT, UsuariosXML LONGTEXT, USUARIO VARCHAR(100))
BEGIN
  DECLARE x LONGTEXT DEFAULT UsuariosXML;
  DECLARE v_id INT DEFAULT Idusuario;
  IF v_id IS NULL THEN
    INSERT INTO Usuarios (Nombre, Acceso, Clave)
    VALUES (xval(x, '/Usuarios/Nombre'), xval(x, '/Usuarios/Acceso'), xval(x, '/Usuarios/Clave'));
    SET v_id = LAST_INSERT_ID();
  END IF;
  UPDATE Usuarios u SET
    u.Nombre = xval(x, '/Usuarios/Nombre'), u.Acceso = xval(x, '/Usuarios/Acceso'), u.Clave = xval(x, '/Usuarios/Clave'),
    u.Activo = xbool(x, '/Usuarios/Activo'), u.Avatar = xval(x, '/Usuarios/Avatar'), u.Puesto = xval(x, '/Usuarios/Puesto'),
    u.Tema = xval(x, '/Usuarios/Tema'), u.Idlocal = xval(x, '/Usuarios/Idlocal'), u.Idrol = xval(x, '/Usuarios/Idrol')
  WHERE u.Idusuario = v_id;
  SELECT COUNT(*) AS Exito, IF(COUNT(*) = 1, 'Los datos se guardaron correctamente', 'No existe el registro') AS Mensaje,
    v_id AS Newid FROM Usuarios u WHERE u.Idusuario = v_id;
END//

CREATE OR REPLACE PROCEDURE UsuariosEliminar(id INT, usuario VARCHAR(100))
BEGIN
  DELETE u FROM Usuarios u WHERE u.Idusuario = id;
  SELECT ROW_COUNT() AS Exito, IF(ROW_COUNT() = 1, 'El registro se eliminó correctamente', 'No existe el registro') AS Mensaje, id AS Newid;
END//

-- Roles y permisos (los que DbContext lee como OperationResult no devuelven filas)

CREATE OR REPLACE PROCEDURE RolGetAll()
SELECT r.* FROM Rol r ORDER BY r.Orden//

CREATE OR REPLACE PROCEDURE RolObtenerTodos()
SELECT r.Esadmin, r.Esdefault, r.Id, r.Nombre, r.Orden FROM Rol r ORDER BY r.Orden//

CREATE OR REPLACE PROCEDURE RolGetId(id BIGINT)
SELECT r.* FROM Rol r WHERE r.Id = id//

CREATE OR REPLACE PROCEDURE RolGuardar(ESADMIN TINYINT(1), NOMBRE VARCHAR(100))
INSERT INTO Rol (Esadmin, Nombre, Orden) SELECT ESADMIN, NOMBRE, COALESCE(MAX(r.Orden), 0) + 1 FROM Rol r//

CREATE OR REPLACE PROCEDURE RolUpdate(NOMBRE VARCHAR(100), ORDEN INT, ID BIGINT, USUARIO VARCHAR(100))
UPDATE Rol r SET r.Nombre = NOMBRE, r.Orden = ORDEN WHERE r.Id = ID//

CREATE OR REPLACE PROCEDURE RolDelete(id INT, usuario VARCHAR(100))
BEGIN
  DELETE p FROM RolPermisos p WHERE p.Idrol = id;
  UPDATE Usuarios u SET u.Idrol = NULL WHERE u.Idrol = id;
  DELETE r FROM Rol r WHERE r.Id = id;
END//

CREATE OR REPLACE PROCEDURE PermisosObtener()
SELECT p.* FROM Permisos p ORDER BY p.Grupo, p.Id//

CREATE OR REPLACE PROCEDURE RolPermisosGetAll()
SELECT rp.Idpermiso, rp.Idrol FROM RolPermisos rp ORDER BY rp.Idrol, rp.Idpermiso//

CREATE OR REPLACE PROCEDURE RolPermisosGet()
SELECT rp.Idrol, r.Nombre AS Rol, rp.Idpermiso, p.Grupo, p.Nombre AS Permiso
FROM RolPermisos rp JOIN Rol r ON r.Id = rp.Idrol JOIN Permisos p ON p.Id = rp.Idpermiso
ORDER BY rp.Idrol, rp.Idpermiso//

CREATE OR REPLACE PROCEDURE RolPermisosUpdate(ROLEPERMISOS LONGTEXT)
BEGIN
  DECLARE n INT DEFAULT ExtractValue(ROLEPERMISOS, 'count(/ArrayOfRolPermisos/RolPermisos)');
  DECLARE i INT DEFAULT 1;
  WHILE i <= n DO
    DELETE rp FROM RolPermisos rp WHERE rp.Idrol = xval(ROLEPERMISOS, CONCAT('/ArrayOfRolPermisos/RolPermisos[', i, ']/Idrol'));
    SET i = i + 1;
  END WHILE;
  SET i = 1;
  WHILE i <= n DO
    INSERT IGNORE INTO RolPermisos (Idrol, Idpermiso) VALUES (
      xval(ROLEPERMISOS, CONCAT('/ArrayOfRolPermisos/RolPermisos[', i, ']/Idrol')),
      xval(ROLEPERMISOS, CONCAT('/ArrayOfRolPermisos/RolPermisos[', i, ']/Idpermiso')));
    SET i = i + 1;
  END WHILE;
END//

CREATE OR REPLACE PROCEDURE RolesPermisosUpsert(RolesUsuariosXML LONGTEXT, USUARIO VARCHAR(100))
BEGIN
  DECLARE n INT DEFAULT ExtractValue(RolesUsuariosXML, 'count(/ArrayOfAdministradorRol/AdministradorRol)');
  DECLARE i INT DEFAULT 1;
  WHILE i <= n DO
    UPDATE Usuarios u SET u.Idrol = xval(RolesUsuariosXML, CONCAT('/ArrayOfAdministradorRol/AdministradorRol[', i, ']/Idrol'))
    WHERE u.Idusuario = xval(RolesUsuariosXML, CONCAT('/ArrayOfAdministradorRol/AdministradorRol[', i, ']/Idusuario'));
    SET i = i + 1;
  END WHILE;
END//

CREATE OR REPLACE PROCEDURE UsuarioPermisosObtener(ID INT)
SELECT rp.Idpermiso FROM Usuarios u JOIN RolPermisos rp ON rp.Idrol = u.Idrol WHERE u.Idusuario = ID ORDER BY rp.Idpermiso//

-- Parámetros

CREATE OR REPLACE PROCEDURE ParametrosGetAll(IDPAIS VARCHAR(10))
SELECT p.* FROM Parametros p ORDER BY p.Seccion, p.Etiqueta//

CREATE OR REPLACE PROCEDURE ParametrosGetEtiqueta(ETIQUETA VARCHAR(100))
SELECT p.* FROM Parametros p WHERE p.Etiqueta = ETIQUETA//

CREATE OR REPLACE PROCEDURE ParametrosGetValue(LABEL VARCHAR(100))
SELECT p.Valor FROM Parametros p WHERE p.Etiqueta = LABEL//

CREATE OR REPLACE PROCEDURE ParametrosUpdate(ETIQUETA VARCHAR(100), VALOR VARCHAR(500), USERNAME VARCHAR(100))
UPDATE Parametros p SET p.Valor = VALOR, p.Modificado = NOW(), p.Modificadopor = USERNAME WHERE p.Etiqueta = ETIQUETA//

-- Reportes de fallas, catálogos y migraciones

CREATE OR REPLACE PROCEDURE ReporteFallasObtener(idcliente INT)
SELECT f.* FROM ReporteFalla f WHERE idcliente IS NULL OR f.Idcliente = idcliente ORDER BY f.Fechareporte DESC, f.Id DESC//

CREATE OR REPLACE PROCEDURE ReporteFallaGetById(ID INT)
SELECT f.* FROM ReporteFalla f WHERE f.Id = ID//

CREATE OR REPLACE PROCEDURE ReporteFallaUpsert(Id INT, ReporteFallaXML LONGTEXT, USUARIO VARCHAR(100))
BEGIN
  DECLARE x LONGTEXT DEFAULT ReporteFallaXML;
  DECLARE v_id INT DEFAULT Id;
  IF v_id IS NULL THEN
    INSERT INTO ReporteFalla (Fechareporte) VALUES (NOW());
    SET v_id = LAST_INSERT_ID();
  END IF;
  UPDATE ReporteFalla f SET
    f.Idcliente = xval(x, '/ReporteFalla/Idcliente'), f.Mensajereporte = xval(x, '/ReporteFalla/Mensajereporte'),
    f.Comentariotecnico = xval(x, '/ReporteFalla/Comentariotecnico'), f.Fechaatendio = xfecha(x, '/ReporteFalla/Fechaatendio'),
    f.Activo = COALESCE(xbool(x, '/ReporteFalla/Activo'), 1)
  WHERE f.Id = v_id;
  SELECT COUNT(*) AS Exito, IF(COUNT(*) = 1, 'Los datos se guardaron correctamente', 'No existe el registro') AS Mensaje,
    v_id AS Newid FROM ReporteFalla f WHERE f.Id = v_id;
END//

CREATE OR REPLACE PROCEDURE TipoCatalogoElementoGet(IDTipoCatalogo INT)
SELECT e.Id, e.Idcatalogo, e.Nombre, e.Orden FROM TipoCatalogoElemento e WHERE e.Idcatalogo = IDTipoCatalogo ORDER BY e.Orden//

CREATE OR REPLACE PROCEDURE MigracionesObtenerTodos()
SELECT m.* FROM Migraciones m WHERE COALESCE(m.Estado, 0) = 0 ORDER BY m.Orden//

CREATE OR REPLACE PROCEDURE MigracioneUpdate(idcliente INT)
UPDATE Migraciones m SET m.Estado = 1 WHERE m.Id = idcliente//

-- Facturas y pagos

CREATE OR REPLACE PROCEDURE CrearFacturas()
INSERT INTO NoFactura (Idcliente, Fechafactura, Estado, Activo, Costofactura, Cantidadpago, Adelanto, Creadopor)
SELECT k.Idcliente, CURDATE(), 'Pendiente', 1, p.Costo, 0, 0, 'sistema'
FROM Contratoresidencial k
LEFT JOIN PlanInternet p ON p.Idplan = k.Idplan
WHERE k.Activo = 1 AND NOT EXISTS (
  SELECT 1 FROM NoFactura f WHERE f.Idcliente = k.Idcliente AND f.Activo = 1
    AND YEAR(f.Fechafactura) = YEAR(CURDATE()) AND MONTH(f.Fechafactura) = MONTH(CURDATE()))//

CREATE OR REPLACE PROCEDURE FacturasGet(idlocal INT, IDCLIENTE INT)
SELECT f.* FROM NoFactura f JOIN ClienteInternet c ON c.Idcliente = f.Idcliente
WHERE f.Activo = 1 AND c.Idlocal = idlocal AND (IDCLIENTE IS NULL OR f.Idcliente = IDCLIENTE)
ORDER BY f.Fechafactura DESC, f.ID DESC//

CREATE OR REPLACE PROCEDURE FacturasGetById(IDFACTURA INT)
SELECT f.* FROM NoFactura f WHERE f.ID = IDFACTURA//

CREATE OR REPLACE PROCEDURE NoFacturaUpsert(Id INT, NoFacturaXML LONGTEXT, USUARIO VARCHAR(100))
BEGIN
  DECLARE x LONGTEXT DEFAULT NoFacturaXML;
  DECLARE v_id INT DEFAULT Id;
  IF v_id IS NULL THEN
    INSERT INTO NoFactura (Creadopor, Fechafactura) VALUES (USUARIO, COALESCE(xfecha(x, '/NoFactura/Fechafactura'), NOW()));
    SET v_id = LAST_INSERT_ID();
  END IF;
  UPDATE NoFactura f SET
    f.Idcliente = xval(x, '/NoFactura/Idcliente'), f.Idmetodopago = xval(x, '/NoFactura/Idmetodopago'),
    f.Cantidadpago = xval(x, '/NoFactura/Cantidadpago'), f.Fechapago = xfecha(x, '/NoFactura/Fechapago'),
    f.Idusuario = xval(x, '/NoFactura/Idusuario'), f.Activo = COALESCE(xbool(x, '/NoFactura/Activo'), 1),
    f.Nota = xval(x, '/NoFactura/Nota'), f.Fechafactura = COALESCE(xfecha(x, '/NoFactura/Fechafactura'), f.Fechafactura),
    f.Estado = xval(x, '/NoFactura/Estado'), f.Adelanto = xval(x, '/NoFactura/Adelanto'),
    f.Costofactura = COALESCE(xval(x, '/NoFactura/Costofactura'), f.Costofactura)
  WHERE f.ID = v_id;
  SELECT COUNT(*) AS Exito, IF(COUNT(*) = 1, 'Los datos se guardaron correctamente', 'No existe el registro') AS Mensaje,
    v_id AS Newid FROM NoFactura f WHERE f.ID = v_id;
END//

CREATE OR REPLACE PROCEDURE NoFacturaEliminar(id INT, usuario VARCHAR(100))
BEGIN
  DELETE f FROM NoFactura f WHERE f.ID = id;
  SELECT ROW_COUNT() AS Exito, IF(ROW_COUNT() = 1, 'El registro se eliminó correctamente', 'No existe el registro') AS Mensaje, id AS Newid;
END//

CREATE OR REPLACE PROCEDURE FacturaPorDia(FECHA DATE, FECHAFIN DATE)
SELECT f.Adelanto, f.Cantidadpago, f.Estado, DATE_FORMAT(f.Fechapago, '%d/%m/%Y %H:%i') AS Fechapago, f.ID, m.Metodo, c.Nombrecompleto
FROM NoFactura f
JOIN ClienteInternet c ON c.Idcliente = f.Idcliente
LEFT JOIN MetodoPago m ON m.ID = f.Idmetodopago
WHERE f.Activo = 1 AND DATE(f.Fechapago) BETWEEN FECHA AND COALESCE(FECHAFIN, FECHA)
ORDER BY f.Fechapago//

CREATE OR REPLACE PROCEDURE PagosporCliente(IdCliente INT)
SELECT COALESCE(f.Adelanto, 0) AS Adelanto, COALESCE(f.Cantidadpago, 0) AS Cantida, f.Estado,
  DATE_FORMAT(f.Fechapago, '%d/%m/%Y') AS Fechapago, f.ID AS Id, DATE_FORMAT(f.Fechafactura, '%m/%Y') AS Mes, m.Metodo,
  COALESCE(f.Cantidadpago, 0) + COALESCE(f.Adelanto, 0) AS Total
FROM NoFactura f
LEFT JOIN MetodoPago m ON m.ID = f.Idmetodopago
WHERE f.Activo = 1 AND f.Idcliente = IdCliente AND f.Fechapago IS NOT NULL
ORDER BY f.Fechapago DESC//

CREATE OR REPLACE PROCEDURE MetodoPagoGet()
SELECT m.* FROM MetodoPago m ORDER BY m.ID//

-- Tableros

CREATE OR REPLACE PROCEDURE DashboardGeneral(idlocal INT)
SELECT
  (SELECT COALESCE(SUM(i.Costocompra), 0) FROM InventarioEquipo i WHERE i.Activo = 1 AND i.Idlocal = idlocal) AS Inversion,
  (SELECT COUNT(*) FROM ClienteInternet c WHERE c.Activo = 1 AND c.Idlocal = idlocal) AS Numeroclientes,
  (SELECT COUNT(*) FROM ClienteInternet c WHERE c.Activo = 0 AND c.Idlocal = idlocal) AS Numerobajas,
  (SELECT COUNT(*) FROM InventarioEquipo i WHERE i.Activo = 1 AND i.Idlocal = idlocal
     AND EXISTS (SELECT 1 FROM Contratoresidencial k WHERE k.Activo = 1 AND k.Nomac = i.Mac)) AS Numerocpe//

CREATE OR REPLACE PROCEDURE ResporteDashboard(IDlocal INT)
SELECT
  (SELECT COUNT(*) FROM ClienteInternet c WHERE c.Activo = 1 AND (IDlocal IS NULL OR c.Idlocal = IDlocal)) AS Noclientes,
  (SELECT COUNT(*) FROM Contratoresidencial k WHERE k.Activo = 1 AND (IDlocal IS NULL OR k.Idlocal = IDlocal)) AS Noinstalaciones,
  (SELECT COALESCE(SUM(COALESCE(f.Cantidadpago, 0) + COALESCE(f.Adelanto, 0)), 0) FROM NoFactura f
     JOIN ClienteInternet c ON c.Idcliente = f.Idcliente
   WHERE f.Activo = 1 AND DATE(f.Fechapago) = CURDATE() AND (IDlocal IS NULL OR c.Idlocal = IDlocal)) AS Ventasdia,
  (SELECT COALESCE(SUM(COALESCE(f.Cantidadpago, 0) + COALESCE(f.Adelanto, 0)), 0) FROM NoFactura f
     JOIN ClienteInternet c ON c.Idcliente = f.Idcliente
   WHERE f.Activo = 1 AND f.Fechapago >= DATE_FORMAT(CURDATE(), '%Y-%m-01') AND (IDlocal IS NULL OR c.Idlocal = IDlocal)) AS Ventasmes//

-- Reportes de los radios sectoriales (XML de EstadoSectorial) y estaciones

CREATE OR REPLACE PROCEDURE ReportarEstadoSectorial(ESTADOSECTORIAL LONGTEXT, IDLOCAL BIGINT)
BEGIN
  DECLARE x LONGTEXT DEFAULT ESTADOSECTORIAL;
  DECLARE v_apmac VARCHAR(50) DEFAULT xval(x, '/EstadoSectorial/Host/apmac');
  DECLARE v_idhost INT;
  DECLARE v_sta VARCHAR(100);
  DECLARE v_mac VARCHAR(50);
  DECLARE n INT DEFAULT ExtractValue(x, 'count(/EstadoSectorial/Wireless/sta/sta)');
  DECLARE i INT DEFAULT 1;
  SELECT h.Id INTO v_idhost FROM Host h WHERE h.Apmac = v_apmac AND h.Idlocal = IDLOCAL LIMIT 1;
  IF v_idhost IS NULL THEN
    INSERT INTO Host (Apmac, Idlocal) VALUES (v_apmac, IDLOCAL);
    SET v_idhost = LAST_INSERT_ID();
    INSERT INTO Wireless (Idhost) VALUES (v_idhost);
  END IF;
  UPDATE Host h SET
    h.Device_Id = xval(x, '/EstadoSectorial/Host/device_id'), h.Hostname = xval(x, '/EstadoSectorial/Host/hostname'),
    h.Time = CAST(xval(x, '/EstadoSectorial/Host/time') AS DATETIME), h.Fwversion = xval(x, '/EstadoSectorial/Host/fwversion'),
    h.Devmodel = xval(x, '/EstadoSectorial/Host/devmodel'), h.Netrole = xval(x, '/EstadoSectorial/Host/netrole'),
    h.Freeram = xval(x, '/EstadoSectorial/Host/freeram'), h.Temperature = xval(x, '/EstadoSectorial/Host/temperature'),
    h.Cpuload = xval(x, '/EstadoSectorial/Host/cpuload'), h.Fechaactualizacion = NOW()
  WHERE h.Id = v_idhost;
  UPDATE Wireless w SET
    w.Device_Id = xval(x, '/EstadoSectorial/Wireless/device_id'), w.Essid = xval(x, '/EstadoSectorial/Wireless/essid'),
    w.Mode = xval(x, '/EstadoSectorial/Wireless/mode'), w.Ieeemode = xval(x, '/EstadoSectorial/Wireless/ieeemode'),
    w.Apmac = xval(x, '/EstadoSectorial/Wireless/apmac'), w.Frequency = xval(x, '/EstadoSectorial/Wireless/frequency'),
    w.Center1_Freq = xval(x, '/EstadoSectorial/Wireless/center1_freq'), w.Count = xval(x, '/EstadoSectorial/Wireless/count')
  WHERE w.Idhost = v_idhost;
  WHILE i <= n DO
    SET v_sta = CONCAT('/EstadoSectorial/Wireless/sta/sta[', i, ']/');
    SET v_mac = xval(x, CONCAT(v_sta, 'mac'));
    IF NOT EXISTS (SELECT 1 FROM Estaciones e WHERE e.Idhost = v_idhost AND e.Mac = v_mac) THEN
      INSERT INTO Estaciones (Idhost, Mac, Fechaalta, Idlocal) VALUES (v_idhost, v_mac, NOW(), IDLOCAL);
    END IF;
    UPDATE Estaciones e SET
      e.Device_Id = xval(x, CONCAT(v_sta, 'remote/device_id')), e.Lastip = xval(x, CONCAT(v_sta, 'lastip')),
      e.Signal = xval(x, CONCAT(v_sta, 'signal')), e.Tx_Latency = xval(x, CONCAT(v_sta, 'tx_latency')),
      e.Distance = xval(x, CONCAT(v_sta, 'distance')), e.Tx_Bytes = xval(x, CONCAT(v_sta, 'tx_bytes')),
      e.Rx_Bytes = xval(x, CONCAT(v_sta, 'rx_bytes')), e.Dl_Linkscore = xval(x, CONCAT(v_sta, 'dl_linkscore')),
      e.Ul_Linkscore = xval(x, CONCAT(v_sta, 'ul_linkscore')), e.Dl_Avg_Linkscore = xval(x, CONCAT(v_sta, 'dl_avg_linkscore')),
      e.Ul_Avg_Linkscore = xval(x, CONCAT(v_sta, 'ul_avg_linkscore')), e.Remotehostname = xval(x, CONCAT(v_sta, 'remote/hostname')),
      e.Remoteplatform = xval(x, CONCAT(v_sta, 'remote/platform')), e.Signalremote = xval(x, CONCAT(v_sta, 'remote/signal'))
    WHERE e.Idhost = v_idhost AND e.Mac = v_mac;
    SET i = i + 1;
  END WHILE;
END//

CREATE OR REPLACE PROCEDURE EstacionesObtener(IDSECTORIAL INT, MAC VARCHAR(50), idlocal INT)
SELECT e.*, w.Essid, h.Hostname FROM Estaciones e
JOIN Host h ON h.Id = e.Idhost
LEFT JOIN Wireless w ON w.Idhost = e.Idhost
WHERE e.Idlocal = idlocal AND (IDSECTORIAL IS NULL OR e.Idhost = IDSECTORIAL)
  AND e.Mac LIKE CONCAT('%', COALESCE(MAC, ''), '%')
ORDER BY h.Hostname, e.Mac//

CREATE OR REPLACE PROCEDURE EstacionesConCliente(IDLOCAL BIGINT, MAC VARCHAR(50))
SELECT c.Direccion, e.Id, e.Lastip, e.Mac, c.Nombrecompleto, c.Poblado, e.Remotehostname, e.Remoteplatform, e.Signal, c.Telefono1
FROM Estaciones e
JOIN Contratoresidencial k ON k.Nomac = e.Mac AND k.Activo = 1
JOIN ClienteInternet c ON c.Idcliente = k.Idcliente
WHERE e.Idlocal = IDLOCAL AND e.Mac LIKE CONCAT('%', COALESCE(MAC, ''), '%')
ORDER BY c.Nombrecompleto//

-- Cola de MACs por activar (TIPO 1) o suspender (TIPO 2)

CREATE OR REPLACE PROCEDURE MacActivarSuspenderAgregar(MAC VARCHAR(50), TIPO INT)
INSERT INTO MacActivarSuspender (Mac, Tipoactivarsuspender, Activo)
SELECT MAC, TIPO, 1 FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM MacActivarSuspender m WHERE m.Mac = MAC AND m.Tipoactivarsuspender = TIPO AND m.Activo = 1)//

CREATE OR REPLACE PROCEDURE MacActivarSuspenderObtener(TIPO INT)
SELECT m.*, (SELECT c.Nombrecompleto FROM Contratoresidencial k JOIN ClienteInternet c ON c.Idcliente = k.Idcliente
             WHERE k.Nomac = m.Mac AND k.Activo = 1 LIMIT 1) AS Nombrecliente
FROM MacActivarSuspender m WHERE m.Tipoactivarsuspender = TIPO AND m.Activo = 1 ORDER BY m.Id//

CREATE OR REPLACE PROCEDURE MacActivarDesactivarOk(MAC VARCHAR(50), TIPO INT)
UPDATE MacActivarSuspender m SET m.Activo = 0,
  m.Fechaactivacion = IF(TIPO = 1, NOW(), m.Fechaactivacion), m.Fechasuspension = IF(TIPO = 2, NOW(), m.Fechasuspension)
WHERE m.Mac = MAC AND m.Tipoactivarsuspender = TIPO AND m.Activo = 1//

DELIMITER ;
