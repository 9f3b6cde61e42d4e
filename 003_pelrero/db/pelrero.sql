-- Pelrero's database (MariaDB dialect): tables and stored procedures, run by services.sh into a new database.
SET NAMES utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Socios y caballos (004_Data: cargas masivas desde los servicios de la federación)
-- ---------------------------------------------------------------------------------------------

CREATE TABLE socio (
  id_socio INT NOT NULL PRIMARY KEY,
  rut INT,
  dv VARCHAR(1),
  nombre VARCHAR(100),
  apellido1 VARCHAR(100),
  apellido2 VARCHAR(100),
  id_club INT NULL,
  id_sexo INT,
  numero_socio VARCHAR(20),
  tipo_corredor VARCHAR(2) NULL,
  sancionado INT NOT NULL DEFAULT 0,
  ultima_modificacion BIGINT NOT NULL DEFAULT 0,
  ente_registrador VARCHAR(50) NULL,
  origen_dato VARCHAR(50) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE caballo (
  codigo VARCHAR(20) NOT NULL PRIMARY KEY,
  nombre VARCHAR(100),
  criadero VARCHAR(100) NULL,
  propietario VARCHAR(150) NULL,
  id_sexo INT,
  corral VARCHAR(100) NULL,
  ultima_modificacion BIGINT NOT NULL DEFAULT 0,
  ente_registrador VARCHAR(50) NULL,
  origen_dato VARCHAR(50) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DELIMITER //

-- ListadoSocios: JSON array of rows, each row NewSocio's values in declaration order.
CREATE PROCEDURE sp_i_socios_new_full(ListadoSocios LONGTEXT)
BEGIN
  INSERT INTO socio (id_socio, rut, dv, nombre, apellido1, apellido2, id_club, id_sexo, numero_socio,
                     tipo_corredor, ente_registrador, origen_dato, ultima_modificacion)
  SELECT id_socio, rut, dv, nombre, apellido1, apellido2, id_club, id_sexo, numero_socio,
         tipo_corredor, ente_registrador, origen_dato, IFNULL(ultima_modificacion, 0)
  FROM JSON_TABLE(ListadoSocios, '$[*]' COLUMNS (
         id_socio INT PATH '$[0]', rut INT PATH '$[1]', dv VARCHAR(1) PATH '$[2]',
         nombre VARCHAR(100) PATH '$[3]', apellido1 VARCHAR(100) PATH '$[4]',
         apellido2 VARCHAR(100) PATH '$[5]', id_club INT PATH '$[6]', id_sexo INT PATH '$[7]',
         numero_socio VARCHAR(20) PATH '$[8]', tipo_corredor VARCHAR(2) PATH '$[9]',
         ente_registrador VARCHAR(50) PATH '$[10]', origen_dato VARCHAR(50) PATH '$[11]',
         ultima_modificacion BIGINT PATH '$[12]')) AS s
  ON DUPLICATE KEY UPDATE rut = VALUES(rut), dv = VALUES(dv), nombre = VALUES(nombre),
    apellido1 = VALUES(apellido1), apellido2 = VALUES(apellido2), id_club = VALUES(id_club),
    id_sexo = VALUES(id_sexo), numero_socio = VALUES(numero_socio), tipo_corredor = VALUES(tipo_corredor),
    ente_registrador = VALUES(ente_registrador), origen_dato = VALUES(origen_dato),
    ultima_modificacion = VALUES(ultima_modificacion);
END //

-- ListadoCaballos: JSON array of rows, each row NewCaballo's values in declaration order.
CREATE PROCEDURE sp_i_caballos_new_full(ListadoCaballos LONGTEXT)
BEGIN
  INSERT INTO caballo (codigo, nombre, criadero, propietario, id_sexo, corral, ente_registrador,
                       origen_dato, ultima_modificacion)
  SELECT codigo, nombre, criadero, propietario, id_sexo, corral, ente_registrador, origen_dato,
         IFNULL(ultima_modificacion, 0)
  FROM JSON_TABLE(ListadoCaballos, '$[*]' COLUMNS (
         codigo VARCHAR(20) PATH '$[0]', nombre VARCHAR(100) PATH '$[1]',
         criadero VARCHAR(100) PATH '$[2]', propietario VARCHAR(150) PATH '$[3]',
         id_sexo INT PATH '$[4]', corral VARCHAR(100) PATH '$[5]',
         ente_registrador VARCHAR(50) PATH '$[6]', origen_dato VARCHAR(50) PATH '$[7]',
         ultima_modificacion BIGINT PATH '$[8]')) AS c
  ON DUPLICATE KEY UPDATE nombre = VALUES(nombre), criadero = VALUES(criadero),
    propietario = VALUES(propietario), id_sexo = VALUES(id_sexo), corral = VALUES(corral),
    ente_registrador = VALUES(ente_registrador), origen_dato = VALUES(origen_dato),
    ultima_modificacion = VALUES(ultima_modificacion);
END //

DELIMITER ;
