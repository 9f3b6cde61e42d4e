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

-- ---------------------------------------------------------------------------------------------
-- Catalogues: the values the program's own mappings fix (Rodeo.getTipoRodeo, Serie.getTipoSerie,
-- the movimiento a la rienda types, the sexes).
-- ---------------------------------------------------------------------------------------------
CREATE TABLE prm_sexo (
  id_sexo INT PRIMARY KEY,
  glosa VARCHAR(20) NOT NULL
);
INSERT INTO prm_sexo VALUES (1, 'Macho'), (2, 'Hembra');

-- origen_jinetes: L any club, A the rodeo's asociación, C the rodeo's club (settings
-- origen_jinetes_misma_asociacion, origen_jienetes_mismo_club). tipo_corredores: AA both riders
-- amateur, AP at least one amateur, LL free (settings amateur_amateur, amateur_profesional).
CREATE TABLE prm_tipo_rodeo (
  id_tipo_rodeo INT PRIMARY KEY,
  glosa VARCHAR(100) NOT NULL,
  origen_jinetes VARCHAR(2) NOT NULL,
  tipo_corredores VARCHAR(2) NOT NULL,
  activo BOOLEAN NOT NULL DEFAULT TRUE,
  rodeo_especial INT NOT NULL DEFAULT 0
);
INSERT INTO prm_tipo_rodeo (id_tipo_rodeo, glosa, origen_jinetes, tipo_corredores, rodeo_especial) VALUES
 (1, 'Campeonato Nacional de Rodeo', 'L', 'LL', 0),
 (2, 'Campeonato Nacional Escolar', 'L', 'AA', 0),
 (3, 'Campeonato Nacional Universitario', 'L', 'AA', 0),
 (4, 'Segundo Clasificatorio', 'L', 'LL', 0),
 (5, 'Clasificatorio Zonal', 'L', 'LL', 0),
 (6, 'Rodeo Especial', 'L', 'AA', 1),
 (7, 'Libre', 'L', 'LL', 0),
 (8, 'Interasociaciones', 'L', 'LL', 0),
 (9, '1ra con Puntos', 'L', 'LL', 0),
 (11, 'Interclubes Series Sexo', 'A', 'LL', 0),
 (12, 'Interclubes Colindantes Series Sexo', 'L', 'LL', 0),
 (13, 'Interclubes Series Libres', 'A', 'LL', 0),
 (15, 'Interclubes Especial Series Sexo', 'A', 'AA', 1),
 (17, 'Interclubes Especial Series Libres', 'A', 'AA', 1),
 (18, 'Interclubes Colindantes Series Libres', 'L', 'LL', 0),
 (19, 'Provincial Series Sexo', 'A', 'LL', 0),
 (20, 'Provincial Colindante Series Sexo', 'L', 'LL', 0),
 (21, 'Provincial Series Libres', 'A', 'LL', 0),
 (23, 'Provincial Especial Series Sexo', 'A', 'AA', 1),
 (25, 'Provincial Especial Series Libres', 'A', 'AA', 1),
 (26, 'Provincial Colindante Series Libres', 'L', 'LL', 0),
 (27, 'Para Criadores', 'L', 'LL', 0),
 (28, 'Un Dia Interclubes', 'A', 'LL', 0),
 (29, 'Un Dia Provincial', 'A', 'LL', 0),
 (31, '4ta Categoria', 'C', 'AA', 0),
 (32, 'Un Dia Interclubes Especial', 'A', 'AA', 1),
 (33, 'Un Dia Provincial Especial', 'A', 'AA', 1),
 (34, 'Interclubes Limitado', 'A', 'AP', 0),
 (35, 'Interclubes Limitado Especial', 'A', 'AA', 1),
 (36, 'Provincial Limitado', 'A', 'AP', 0),
 (37, 'Provincial Limitado Especial', 'A', 'AA', 1),
 (38, 'Provincial Colindante Especial', 'L', 'AA', 1),
 (39, 'Final de Criadores', 'L', 'LL', 0),
 (40, 'Provincial Dia y Medio', 'A', 'LL', 0),
 (41, 'Provincial de un Dia', 'A', 'LL', 0),
 (42, 'Provincial Limitado Dia y Medio Especial', 'A', 'AA', 1),
 (43, 'Provincial de un Dia Especial', 'A', 'AA', 1),
 (44, '1er Clasificatorio Centro Sur', 'L', 'LL', 0),
 (45, '1er Clasificatorio Centro Norte', 'L', 'LL', 0),
 (46, '2do Clasificatorio Centro Sur', 'L', 'LL', 0),
 (47, '2do Clasificatorio Centro Norte', 'L', 'LL', 0);

-- id_sexo_caballo: the sex the horses of the series must have (NULL: any).
CREATE TABLE prm_tipo_serie (
  id_serie INT PRIMARY KEY,
  glosa_serie VARCHAR(50) NOT NULL,
  permite_jinetes_repetidos BOOLEAN NOT NULL,
  permite_modificar_orden BOOLEAN NOT NULL,
  id_sexo_caballo INT NULL
);
INSERT INTO prm_tipo_serie VALUES
 (1, 'Mixta', TRUE, FALSE, NULL), (2, 'Mixta Criaderos', FALSE, FALSE, NULL), (3, 'Criaderos', FALSE, FALSE, NULL),
 (4, 'Caballos', FALSE, FALSE, 1), (5, 'Yeguas', FALSE, FALSE, 2), (6, 'Potros', FALSE, FALSE, 1), (7, 'Expositores', FALSE, FALSE, NULL),
 (8, '1a Libre', TRUE, FALSE, NULL), (9, '2a Libre', TRUE, FALSE, NULL), (10, '3a Libre', TRUE, FALSE, NULL), (11, '4a Libre', TRUE, FALSE, NULL),
 (12, '5a Libre', TRUE, FALSE, NULL), (13, '6a Libre', TRUE, FALSE, NULL), (14, '7a Libre', TRUE, FALSE, NULL), (15, '8a Libre', TRUE, FALSE, NULL),
 (16, '9a Libre', TRUE, FALSE, NULL), (17, '10a Libre', TRUE, FALSE, NULL), (18, '1a Libre A', TRUE, FALSE, NULL), (19, '1a Libre B', TRUE, FALSE, NULL),
 (20, '2a Libre A', TRUE, FALSE, NULL), (21, '2a Libre B', TRUE, FALSE, NULL), (22, '3a Libre A', TRUE, FALSE, NULL), (23, '3a Libre B', TRUE, FALSE, NULL),
 (24, 'Menores', FALSE, FALSE, NULL), (25, 'Campeones', FALSE, TRUE, NULL);

CREATE TABLE prm_tipo_mrienda (
  id_tipo_mrienda INT PRIMARY KEY,
  glosa VARCHAR(20) NOT NULL
);
INSERT INTO prm_tipo_mrienda VALUES (1, 'Masculino'), (2, 'Femenino'), (3, 'Menores');

-- ---------------------------------------------------------------------------------------------
-- The federation's clubs and asociaciones (user data: not seeded).
-- ---------------------------------------------------------------------------------------------
CREATE TABLE asociacion (
  id_asociacion INT PRIMARY KEY,
  glosa VARCHAR(100) NOT NULL
);

CREATE TABLE club (
  id_club INT PRIMARY KEY,
  glosa VARCHAR(100) NOT NULL,
  id_asociacion INT NOT NULL
);

-- ---------------------------------------------------------------------------------------------
-- Rodeos, series, colleras and their scores.
-- ---------------------------------------------------------------------------------------------
-- sello_raza: 2 not yet set, 1 set, 0 the rodeo had none.
CREATE TABLE rodeo (
  id_rodeo INT AUTO_INCREMENT PRIMARY KEY,
  tipo_rodeo INT NOT NULL,
  id_club INT NULL,
  id_asociacion INT NULL,
  id_sistema_rodeo INT NOT NULL,
  fecha_inicio DATETIME NULL,
  fecha_termino DATETIME NULL,
  delegado VARCHAR(100) NULL,
  secretario VARCHAR(100) NULL,
  jurado VARCHAR(100) NULL,
  rut_jurado INT NULL,
  dv_jurado VARCHAR(1) NULL,
  sello_raza INT NOT NULL DEFAULT 2,
  id_jinete_sello_raza INT NULL,
  codigo_caballo_sello_raza VARCHAR(20) NULL,
  jurado_sello_raza VARCHAR(100) NULL,
  rut_jurado_sello_raza INT NULL,
  dv_jurado_sello_raza VARCHAR(1) NULL,
  nombre_archivo_xml VARCHAR(255) NULL
);

CREATE TABLE rodeo_serie (
  id_rodeo_serie INT AUTO_INCREMENT PRIMARY KEY,
  id_rodeo INT NOT NULL,
  id_serie INT NOT NULL,
  delegado VARCHAR(100) NULL,
  secretario VARCHAR(100) NULL,
  jurado VARCHAR(100) NULL,
  rut_jurado INT NULL,
  dv_jurado VARCHAR(1) NULL,
  fecha_hora_inicio DATETIME NULL,
  fecha_hora_finalizacion DATETIME NULL,
  sorteos INT NULL,
  cerrada BOOLEAN NOT NULL DEFAULT FALSE,
  premios_serie INT NULL,
  corre_desempate BOOLEAN NOT NULL DEFAULT FALSE,
  desempate_corrido BOOLEAN NOT NULL DEFAULT FALSE,
  corren_todas_colleras BOOLEAN NOT NULL DEFAULT FALSE
);

-- retirada: the animal ('1'..'4', 'E') at which the collera withdrew; NULL while it runs.
-- jinete_mano: the id_socio of the rider who comes "a la mano".
CREATE TABLE rodeo_serie_collera (
  id_rodeo_serie_collera INT AUTO_INCREMENT PRIMARY KEY,
  id_rodeo_serie INT NOT NULL,
  id_socio1 INT NOT NULL,
  id_socio2 INT NOT NULL,
  cod_caballo1 VARCHAR(20) NOT NULL,
  cod_caballo2 VARCHAR(20) NOT NULL,
  invitada BOOLEAN NOT NULL DEFAULT FALSE,
  jinete_mano INT NOT NULL,
  corral_criadero VARCHAR(150) NULL,
  clasificado_id_serie INT NULL,
  retirada VARCHAR(1) NULL,
  corre_por_premios BOOLEAN NOT NULL DEFAULT FALSE,
  corrio_ultimo_animal BOOLEAN NOT NULL DEFAULT FALSE,
  extra_campeones BOOLEAN NOT NULL DEFAULT FALSE,
  orden INT NOT NULL,
  puntaje_deportivo INT NULL
);

CREATE TABLE rodeo_serie_collera_animal (
  id_rodeo_serie_collera_animal INT AUTO_INCREMENT PRIMARY KEY,
  id_rodeo_serie_collera INT NOT NULL,
  animal_corrido VARCHAR(1) NOT NULL,
  jinete_mano INT NULL,
  puntaje_total INT NULL,
  punt_apinadero INT NULL,
  punt_carrera1 INT NULL,
  punt_carrera2 INT NULL,
  punt_carrera3 INT NULL,
  punt_carrera4 INT NULL,
  punt_atajada1 INT NULL,
  punt_atajada2 INT NULL,
  punt_atajada3 INT NULL,
  punt_apinadero1 INT NULL,
  punt_apinadero2 INT NULL,
  punt_apinadero3 INT NULL
);

-- ---------------------------------------------------------------------------------------------
-- Movimiento a la rienda: one per rodeo and type, its riders and their exercise scores.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE rodeo_mrienda (
  id_rodeo_mrienda INT AUTO_INCREMENT PRIMARY KEY,
  id_rodeo INT NOT NULL,
  id_tipo_mrienda INT NOT NULL,
  fecha DATETIME NULL,
  cerrada BOOLEAN NOT NULL DEFAULT FALSE,
  delegado VARCHAR(100) NULL,
  secretario VARCHAR(100) NULL,
  jurado VARCHAR(100) NULL,
  rut_jurado INT NULL,
  dv_jurado VARCHAR(1) NULL,
  jurado2 VARCHAR(100) NULL,
  rut_jurado2 INT NULL,
  dv_jurado2 VARCHAR(1) NULL
);

CREATE TABLE rodeo_mrienda_jinete (
  id_rodeo_mrienda_jinete INT AUTO_INCREMENT PRIMARY KEY,
  id_rodeo_mrienda INT NOT NULL,
  id_jinete INT NOT NULL,
  codigo_animal VARCHAR(20) NOT NULL,
  retirado BOOLEAN NOT NULL DEFAULT FALSE,
  orden INT NOT NULL
);

CREATE TABLE rodeo_mrienda_jinete_ejercicio (
  id_rodeo_mrienda_jinete_ejercicio INT AUTO_INCREMENT PRIMARY KEY,
  id_rodeo_mrienda_jinete INT NOT NULL,
  morfologia INT NULL,
  andares INT NULL,
  entrada INT NULL,
  troya INT NULL,
  ocho INT NULL,
  volapie INT NULL,
  vueltas INT NULL,
  desmontar INT NULL,
  retroceder INT NULL
);

-- ---------------------------------------------------------------------------------------------
-- Helpers: a BOOLEAN result reaches the program as bit; names and RUTs as the forms show them.
-- ---------------------------------------------------------------------------------------------
DELIMITER //
CREATE FUNCTION booleano(p_valor INT) RETURNS BOOLEAN DETERMINISTIC RETURN p_valor <> 0 //
CREATE FUNCTION nombre_socio(p_id_socio INT) RETURNS VARCHAR(310) READS SQL DATA
  RETURN (SELECT CONCAT_WS(' ', nombre, apellido1, apellido2) FROM socio WHERE id_socio = p_id_socio) //
CREATE FUNCTION rut_texto(p_rut INT, p_dv VARCHAR(1)) RETURNS VARCHAR(12) DETERMINISTIC
  RETURN IF(p_rut IS NULL, NULL, CONCAT(p_rut, '-', IFNULL(p_dv, ''))) //
-- Total of a collera in a series without the tie-break: the sum of its animals' scores.
CREATE FUNCTION total_collera(p_id_collera INT) RETURNS INT READS SQL DATA
  RETURN (SELECT SUM(puntaje_total) FROM rodeo_serie_collera_animal
          WHERE id_rodeo_serie_collera = p_id_collera AND animal_corrido <> 'E') //
CREATE FUNCTION puntaje_animal(p_id_collera INT, p_animal VARCHAR(1)) RETURNS INT READS SQL DATA
  RETURN (SELECT puntaje_total FROM rodeo_serie_collera_animal
          WHERE id_rodeo_serie_collera = p_id_collera AND animal_corrido = p_animal LIMIT 1) //

-- ---------------------------------------------------------------------------------------------
-- Rodeos
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE getRodeo(IN p_id_rodeo INT)
BEGIN
  SELECT r.id_rodeo, r.tipo_rodeo, t.glosa AS glosaTipoRodeo, r.id_club, c.glosa AS Club, r.id_asociacion,
         a.glosa AS Asociacion, r.id_sistema_rodeo, r.fecha_inicio, r.fecha_termino, r.delegado, r.secretario,
         r.jurado, r.rut_jurado, r.dv_jurado, rut_texto(r.rut_jurado, r.dv_jurado) AS rutJurado
  FROM rodeo r JOIN prm_tipo_rodeo t ON t.id_tipo_rodeo = r.tipo_rodeo
  LEFT JOIN club c ON c.id_club = r.id_club LEFT JOIN asociacion a ON a.id_asociacion = r.id_asociacion
  WHERE r.id_rodeo = p_id_rodeo;
END //

CREATE PROCEDURE listaRodeos()
BEGIN
  SELECT r.id_rodeo, t.glosa AS glosaTipoRodeo, a.glosa AS Asociacion, c.glosa AS Club, r.fecha_inicio, r.fecha_termino
  FROM rodeo r JOIN prm_tipo_rodeo t ON t.id_tipo_rodeo = r.tipo_rodeo
  LEFT JOIN club c ON c.id_club = r.id_club LEFT JOIN asociacion a ON a.id_asociacion = r.id_asociacion
  ORDER BY r.fecha_inicio DESC, r.id_rodeo DESC;
END //

CREATE PROCEDURE rodeo_Insert(IN p_tipo_rodeo INT, IN p_id_club INT, IN p_id_asociacion INT, IN p_id_sistema_rodeo INT,
  IN p_fecha_termino DATETIME, IN p_fecha_inicio DATETIME, IN p_delegado VARCHAR(100), IN p_secretario VARCHAR(100),
  IN p_jurado VARCHAR(100), IN p_rut_jurado INT, IN p_dv_jurado VARCHAR(1), IN p_sello_raza INT, IN p_id_jinete_sello_raza INT,
  IN p_codigo_caballo_sello_raza VARCHAR(20), IN p_jurado_sello_raza VARCHAR(100), IN p_rut_jurado_sello_raza INT,
  IN p_dv_jurado_sello_raza VARCHAR(1), IN p_nombre_archivo_xml VARCHAR(255))
BEGIN
  INSERT INTO rodeo (tipo_rodeo, id_club, id_asociacion, id_sistema_rodeo, fecha_termino, fecha_inicio, delegado, secretario,
    jurado, rut_jurado, dv_jurado, sello_raza, id_jinete_sello_raza, codigo_caballo_sello_raza, jurado_sello_raza,
    rut_jurado_sello_raza, dv_jurado_sello_raza, nombre_archivo_xml)
  VALUES (p_tipo_rodeo, p_id_club, p_id_asociacion, p_id_sistema_rodeo, p_fecha_termino, p_fecha_inicio, p_delegado, p_secretario,
    p_jurado, p_rut_jurado, p_dv_jurado, p_sello_raza, p_id_jinete_sello_raza, p_codigo_caballo_sello_raza, p_jurado_sello_raza,
    p_rut_jurado_sello_raza, p_dv_jurado_sello_raza, p_nombre_archivo_xml);
END //

CREATE PROCEDURE insertarRodeo(IN p_id_tipo_rodeo INT, IN p_id_club INT, IN p_id_asociacion INT, IN p_id_sistema_rodeo INT,
  IN p_fecha_termino DATETIME, IN p_fecha_inicio DATETIME, IN p_delegado VARCHAR(100), IN p_secretario VARCHAR(100),
  IN p_jurado VARCHAR(100), IN p_rut_jurado INT, IN p_dv_jurado VARCHAR(1), IN p_nombre_archivo_xml VARCHAR(255))
BEGIN
  INSERT INTO rodeo (tipo_rodeo, id_club, id_asociacion, id_sistema_rodeo, fecha_termino, fecha_inicio, delegado, secretario,
    jurado, rut_jurado, dv_jurado, nombre_archivo_xml)
  VALUES (p_id_tipo_rodeo, p_id_club, p_id_asociacion, p_id_sistema_rodeo, p_fecha_termino, p_fecha_inicio, p_delegado,
    p_secretario, p_jurado, p_rut_jurado, p_dv_jurado, p_nombre_archivo_xml);
  SELECT CAST(LAST_INSERT_ID() AS INT) AS id_rodeo;
END //

CREATE PROCEDURE actualizarRodeo(IN p_id_rodeo INT, IN p_tipo_rodeo INT, IN p_id_club INT, IN p_id_asociacion INT,
  IN p_id_sistema_rodeo INT, IN p_fecha_termino DATETIME, IN p_fecha_inicio DATETIME, IN p_delegado VARCHAR(100),
  IN p_secretario VARCHAR(100), IN p_jurado VARCHAR(100), IN p_rut_jurado INT, IN p_dv_jurado VARCHAR(1))
BEGIN
  UPDATE rodeo SET tipo_rodeo = p_tipo_rodeo, id_club = p_id_club, id_asociacion = p_id_asociacion,
    id_sistema_rodeo = p_id_sistema_rodeo, fecha_termino = p_fecha_termino, fecha_inicio = p_fecha_inicio,
    delegado = p_delegado, secretario = p_secretario, jurado = p_jurado, rut_jurado = p_rut_jurado, dv_jurado = p_dv_jurado
  WHERE id_rodeo = p_id_rodeo;
END //

-- A rodeo goes with all it holds: series, colleras, scores, movimientos a la rienda.
CREATE PROCEDURE eliminarRodeo(IN p_id_rodeo INT)
BEGIN
  DELETE a FROM rodeo_serie_collera_animal a JOIN rodeo_serie_collera c ON c.id_rodeo_serie_collera = a.id_rodeo_serie_collera
    JOIN rodeo_serie s ON s.id_rodeo_serie = c.id_rodeo_serie WHERE s.id_rodeo = p_id_rodeo;
  DELETE c FROM rodeo_serie_collera c JOIN rodeo_serie s ON s.id_rodeo_serie = c.id_rodeo_serie WHERE s.id_rodeo = p_id_rodeo;
  DELETE FROM rodeo_serie WHERE id_rodeo = p_id_rodeo;
  DELETE e FROM rodeo_mrienda_jinete_ejercicio e JOIN rodeo_mrienda_jinete j ON j.id_rodeo_mrienda_jinete = e.id_rodeo_mrienda_jinete
    JOIN rodeo_mrienda m ON m.id_rodeo_mrienda = j.id_rodeo_mrienda WHERE m.id_rodeo = p_id_rodeo;
  DELETE j FROM rodeo_mrienda_jinete j JOIN rodeo_mrienda m ON m.id_rodeo_mrienda = j.id_rodeo_mrienda WHERE m.id_rodeo = p_id_rodeo;
  DELETE FROM rodeo_mrienda WHERE id_rodeo = p_id_rodeo;
  DELETE FROM rodeo WHERE id_rodeo = p_id_rodeo;
END //

CREATE PROCEDURE getIdTipoRodeo(IN p_id_rodeo INT) SELECT tipo_rodeo FROM rodeo WHERE id_rodeo = p_id_rodeo //
CREATE PROCEDURE getIdClubRodeo(IN p_id_rodeo INT) SELECT id_club FROM rodeo WHERE id_rodeo = p_id_rodeo //
CREATE PROCEDURE getIdAsociacionRodeo(IN p_id_rodeo INT) SELECT id_asociacion FROM rodeo WHERE id_rodeo = p_id_rodeo //
CREATE PROCEDURE getFechaInicioRodeo(IN p_id_rodeo INT) SELECT fecha_inicio FROM rodeo WHERE id_rodeo = p_id_rodeo //
CREATE PROCEDURE getTipoRodeo(IN p_id_rodeo INT)
  SELECT t.glosa FROM rodeo r JOIN prm_tipo_rodeo t ON t.id_tipo_rodeo = r.tipo_rodeo WHERE r.id_rodeo = p_id_rodeo //
CREATE PROCEDURE getTipoCorredorRodeo(IN p_id_rodeo INT)
  SELECT t.tipo_corredores FROM rodeo r JOIN prm_tipo_rodeo t ON t.id_tipo_rodeo = r.tipo_rodeo WHERE r.id_rodeo = p_id_rodeo //
-- The rodeo types by their codes in Rodeo.getTipoRodeo.
CREATE PROCEDURE esRodeoCuartaCategoria(IN p_id_rodeo INT)
  SELECT booleano(COUNT(*)) FROM rodeo WHERE id_rodeo = p_id_rodeo AND tipo_rodeo = 31 //
CREATE PROCEDURE esRodeoLimitado(IN p_id_rodeo INT)
  SELECT booleano(COUNT(*)) FROM rodeo WHERE id_rodeo = p_id_rodeo AND tipo_rodeo IN (34, 35, 36, 37, 42) //
CREATE PROCEDURE esRodeoUnDia(IN p_id_rodeo INT)
  SELECT booleano(COUNT(*)) FROM rodeo WHERE id_rodeo = p_id_rodeo AND tipo_rodeo IN (28, 29, 32, 33, 41, 43) //
CREATE PROCEDURE esRodeoSegundoClasificatorio(IN p_id_rodeo INT)
  SELECT booleano(COUNT(*)) FROM rodeo WHERE id_rodeo = p_id_rodeo AND tipo_rodeo = 4 //
CREATE PROCEDURE esRodeoClasificatorioZonal(IN p_id_rodeo INT)
  SELECT booleano(COUNT(*)) FROM rodeo WHERE id_rodeo = p_id_rodeo AND tipo_rodeo = 5 //

-- ---------------------------------------------------------------------------------------------
-- Catalogues, asociaciones and clubs
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE prm_tipo_rodeo()
  SELECT id_tipo_rodeo, glosa, origen_jinetes, tipo_corredores, activo, rodeo_especial FROM prm_tipo_rodeo ORDER BY glosa //
CREATE PROCEDURE prm_tipo_serie() SELECT id_serie, glosa_serie FROM prm_tipo_serie ORDER BY id_serie //
CREATE PROCEDURE prm_tipo_mrienda() SELECT id_tipo_mrienda, glosa FROM prm_tipo_mrienda ORDER BY id_tipo_mrienda //
CREATE PROCEDURE asociacion() SELECT id_asociacion, glosa FROM asociacion ORDER BY glosa //
CREATE PROCEDURE club() SELECT id_club, glosa, id_asociacion FROM club ORDER BY glosa //
-- -1 (or NULL) lists the clubs of every asociación.
CREATE PROCEDURE listaClubesAsociacion(IN p_id_asociacion INT)
  SELECT c.id_club, c.glosa, c.id_asociacion, a.glosa AS asociacion
  FROM club c JOIN asociacion a ON a.id_asociacion = c.id_asociacion
  WHERE IFNULL(p_id_asociacion, -1) = -1 OR c.id_asociacion = p_id_asociacion ORDER BY c.glosa //
CREATE PROCEDURE getAsociacion(IN p_id_club INT)
  SELECT a.id_asociacion, a.glosa FROM club c JOIN asociacion a ON a.id_asociacion = c.id_asociacion WHERE c.id_club = p_id_club //
DELIMITER ;
DELIMITER //
-- ---------------------------------------------------------------------------------------------
-- Series
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE getSerie(IN p_id_rodeo_serie INT)
  SELECT s.id_rodeo_serie, s.id_rodeo, s.id_serie, t.glosa_serie, s.delegado, s.secretario, s.jurado, s.rut_jurado, s.dv_jurado,
         s.fecha_hora_inicio, s.fecha_hora_finalizacion, s.sorteos, s.cerrada, s.premios_serie, s.corre_desempate,
         s.desempate_corrido, s.corren_todas_colleras
  FROM rodeo_serie s JOIN prm_tipo_serie t ON t.id_serie = s.id_serie WHERE s.id_rodeo_serie = p_id_rodeo_serie //

CREATE PROCEDURE listaSeriesRodeo(IN p_id_rodeo INT)
  SELECT s.id_rodeo_serie, s.id_serie, t.glosa_serie, s.fecha_hora_inicio, s.fecha_hora_finalizacion, s.jurado,
         rut_texto(s.rut_jurado, s.dv_jurado) AS rutJurado, s.delegado, s.secretario
  FROM rodeo_serie s JOIN prm_tipo_serie t ON t.id_serie = s.id_serie WHERE s.id_rodeo = p_id_rodeo
  ORDER BY s.id_serie //

CREATE PROCEDURE insertarSerie(IN p_id_rodeo INT, IN p_id_serie INT, IN p_delegado VARCHAR(100), IN p_secretario VARCHAR(100),
  IN p_jurado VARCHAR(100), IN p_rut_jurado INT, IN p_dv_jurado VARCHAR(1), IN p_fecha_hora_inicio DATETIME,
  IN p_fecha_hora_finalizacion DATETIME, IN p_sorteos INT, IN p_cerrada BOOLEAN, IN p_premios_serie INT,
  IN p_corre_desempate BOOLEAN, IN p_desempate_corrido BOOLEAN, IN p_corren_todas_colleras BOOLEAN)
BEGIN
  INSERT INTO rodeo_serie (id_rodeo, id_serie, delegado, secretario, jurado, rut_jurado, dv_jurado, fecha_hora_inicio,
    fecha_hora_finalizacion, sorteos, cerrada, premios_serie, corre_desempate, desempate_corrido, corren_todas_colleras)
  VALUES (p_id_rodeo, p_id_serie, p_delegado, p_secretario, p_jurado, p_rut_jurado, p_dv_jurado, p_fecha_hora_inicio,
    p_fecha_hora_finalizacion, p_sorteos, IFNULL(p_cerrada, FALSE), p_premios_serie, IFNULL(p_corre_desempate, FALSE),
    IFNULL(p_desempate_corrido, FALSE), IFNULL(p_corren_todas_colleras, FALSE));
  SELECT CAST(LAST_INSERT_ID() AS INT) AS id_rodeo_serie;
END //

CREATE PROCEDURE actualizarSerie(IN p_id_rodeo_serie INT, IN p_id_serie INT, IN p_delegado VARCHAR(100), IN p_secretario VARCHAR(100),
  IN p_jurado VARCHAR(100), IN p_numero_rut_jurado INT, IN p_dv_jurado VARCHAR(1), IN p_hora_inicio DATETIME,
  IN p_hora_termino DATETIME, IN p_premios_serie INT, IN p_corre_desempate BOOLEAN, IN p_corren_todas_colleras BOOLEAN)
  UPDATE rodeo_serie SET id_serie = p_id_serie, delegado = p_delegado, secretario = p_secretario, jurado = p_jurado,
    rut_jurado = p_numero_rut_jurado, dv_jurado = p_dv_jurado, fecha_hora_inicio = p_hora_inicio,
    fecha_hora_finalizacion = p_hora_termino, premios_serie = p_premios_serie, corre_desempate = IFNULL(p_corre_desempate, FALSE),
    corren_todas_colleras = IFNULL(p_corren_todas_colleras, FALSE)
  WHERE id_rodeo_serie = p_id_rodeo_serie //

-- A series goes with its colleras and their scores.
CREATE PROCEDURE eliminarSerie(IN p_id_rodeo_serie INT)
BEGIN
  DELETE a FROM rodeo_serie_collera_animal a JOIN rodeo_serie_collera c ON c.id_rodeo_serie_collera = a.id_rodeo_serie_collera
    WHERE c.id_rodeo_serie = p_id_rodeo_serie;
  DELETE FROM rodeo_serie_collera WHERE id_rodeo_serie = p_id_rodeo_serie;
  DELETE FROM rodeo_serie WHERE id_rodeo_serie = p_id_rodeo_serie;
END //

CREATE PROCEDURE cerrarSerie(IN p_id_rodeo_serie INT) UPDATE rodeo_serie SET cerrada = TRUE WHERE id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE reabrirSerie(IN p_id_rodeo_serie INT) UPDATE rodeo_serie SET cerrada = FALSE WHERE id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE esSerieCerrada(IN p_id_rodeo_serie INT) SELECT cerrada FROM rodeo_serie WHERE id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE esDesempateCorrido(IN p_id_rodeo_serie INT)
  SELECT desempate_corrido FROM rodeo_serie WHERE id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE serieCorreDesempate(IN p_id_rodeo_serie INT)
  SELECT corre_desempate FROM rodeo_serie WHERE id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE serieCorrenTodasColleras(IN p_id_rodeo_serie INT)
  SELECT corren_todas_colleras FROM rodeo_serie WHERE id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE setSerieCorreDesempate(IN p_id_rodeo_serie INT, IN p_corre_desempate BOOLEAN)
  UPDATE rodeo_serie SET corre_desempate = p_corre_desempate WHERE id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE setSerieCorrioDesempate(IN p_id_rodeo_serie INT, IN p_desempate_corrido BOOLEAN)
  UPDATE rodeo_serie SET desempate_corrido = p_desempate_corrido WHERE id_rodeo_serie = p_id_rodeo_serie //
-- A third animal runs once any collera of the series has a score in it.
CREATE PROCEDURE serieCorreTercerAnimal(IN p_id_rodeo_serie INT)
  SELECT booleano(COUNT(*)) FROM rodeo_serie_collera_animal a JOIN rodeo_serie_collera c ON c.id_rodeo_serie_collera = a.id_rodeo_serie_collera
  WHERE c.id_rodeo_serie = p_id_rodeo_serie AND a.animal_corrido = '3' //
CREATE PROCEDURE PrimerAnimalCorrido(IN p_id_rodeo_serie INT)
  SELECT booleano(COUNT(*)) FROM rodeo_serie_collera_animal a JOIN rodeo_serie_collera c ON c.id_rodeo_serie_collera = a.id_rodeo_serie_collera
  WHERE c.id_rodeo_serie = p_id_rodeo_serie AND a.animal_corrido = '1' //
-- The series types by their codes in Serie.getTipoSerie.
CREATE PROCEDURE esSerieCampeones(IN p_id_rodeo_serie INT)
  SELECT booleano(COUNT(*)) FROM rodeo_serie WHERE id_rodeo_serie = p_id_rodeo_serie AND id_serie = 25 //
CREATE PROCEDURE esSerieMenores(IN p_id_rodeo_serie INT)
  SELECT booleano(COUNT(*)) FROM rodeo_serie WHERE id_rodeo_serie = p_id_rodeo_serie AND id_serie = 24 //
CREATE PROCEDURE esSerieCriaderos(IN p_id_rodeo_serie INT)
  SELECT booleano(COUNT(*)) FROM rodeo_serie WHERE id_rodeo_serie = p_id_rodeo_serie AND id_serie IN (2, 3) //
CREATE PROCEDURE getTipoSerie(IN p_id_rodeo_serie INT)
  SELECT t.glosa_serie FROM rodeo_serie s JOIN prm_tipo_serie t ON t.id_serie = s.id_serie WHERE s.id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE getGlosaTipoSerie(IN p_id_serie INT) SELECT glosa_serie FROM prm_tipo_serie WHERE id_serie = p_id_serie //
CREATE PROCEDURE getIdTipoRodeoSerie(IN p_id_rodeo_serie INT) SELECT id_serie FROM rodeo_serie WHERE id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE getOrigenJinetes(IN p_id_rodeo_serie INT)
  SELECT t.origen_jinetes FROM rodeo_serie s JOIN rodeo r ON r.id_rodeo = s.id_rodeo JOIN prm_tipo_rodeo t ON t.id_tipo_rodeo = r.tipo_rodeo
  WHERE s.id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE permiteSerieModificarOrden(IN p_id_rodeo_serie INT)
  SELECT t.permite_modificar_orden FROM rodeo_serie s JOIN prm_tipo_serie t ON t.id_serie = s.id_serie WHERE s.id_rodeo_serie = p_id_rodeo_serie //
CREATE PROCEDURE permiteSerieJinetesRepetidos(IN p_id_rodeo_serie INT)
  SELECT t.permite_jinetes_repetidos FROM rodeo_serie s JOIN prm_tipo_serie t ON t.id_serie = s.id_serie WHERE s.id_rodeo_serie = p_id_rodeo_serie //
-- p_id_rodeo_serie: a series of the rodeo that does not count (NULL: none).
CREATE PROCEDURE esTipoSerieRegistradaRodeo(IN p_id_rodeo INT, IN p_id_serie INT, IN p_id_rodeo_serie INT)
  SELECT booleano(COUNT(*)) FROM rodeo_serie WHERE id_rodeo = p_id_rodeo AND id_serie = p_id_serie
    AND id_rodeo_serie <> IFNULL(p_id_rodeo_serie, -1) //

-- The draw: a random running order 1..n, and one more draw counted.
CREATE PROCEDURE sortearSerie(IN p_id_rodeo_serie INT)
BEGIN
  UPDATE rodeo_serie_collera c JOIN (SELECT id_rodeo_serie_collera, ROW_NUMBER() OVER (ORDER BY RAND()) AS n
      FROM rodeo_serie_collera WHERE id_rodeo_serie = p_id_rodeo_serie) x ON x.id_rodeo_serie_collera = c.id_rodeo_serie_collera
    SET c.orden = x.n;
  CALL incrementarNumeroSorteosSerie(p_id_rodeo_serie);
END //
CREATE PROCEDURE incrementarNumeroSorteosSerie(IN p_id_rodeo_serie INT)
  UPDATE rodeo_serie SET sorteos = IFNULL(sorteos, 0) + 1 WHERE id_rodeo_serie = p_id_rodeo_serie //

CREATE PROCEDURE getNumCollerasInvitadasSerie(IN p_id_rodeo_serie INT)
  SELECT COUNT(*) AS numCollerasInvitadas FROM rodeo_serie_collera WHERE id_rodeo_serie = p_id_rodeo_serie AND invitada //
CREATE PROCEDURE getNumCollerasPorLosPremiosSerie(IN p_id_rodeo_serie INT)
  SELECT COUNT(*) AS numCollerasPorPremios FROM rodeo_serie_collera WHERE id_rodeo_serie = p_id_rodeo_serie AND corre_por_premios //
CREATE PROCEDURE getNumCollerasRetiradasSerie(IN p_id_rodeo_serie INT)
  SELECT COUNT(*) AS numCollerasRetiradas FROM rodeo_serie_collera WHERE id_rodeo_serie = p_id_rodeo_serie AND retirada IS NOT NULL //
-- The places that carry a prize: the series' prizes (3 in Campeones), one more for each collera
-- that runs for the prizes.
CREATE PROCEDURE getNumCollerasClasificantes(IN p_id_rodeo_serie INT)
  SELECT IF(s.id_serie = 25, 3, IFNULL(s.premios_serie, 0))
         + (SELECT COUNT(*) FROM rodeo_serie_collera c WHERE c.id_rodeo_serie = s.id_rodeo_serie AND c.corre_por_premios)
         AS numCollerasClasificantes
  FROM rodeo_serie s WHERE s.id_rodeo_serie = p_id_rodeo_serie //

-- ---------------------------------------------------------------------------------------------
-- Colleras
-- ---------------------------------------------------------------------------------------------
-- What the lists of a series show of each collera: its riders, horses, clubs and asociaciones, and
-- its score in each animal.
CREATE VIEW collera_datos AS
  SELECT c.*, s1.rut AS num_rut1, s2.rut AS num_rut2, s1.dv AS dv1, s2.dv AS dv2,
         k1.nombre AS nombre_animal1, k2.nombre AS nombre_animal2, k1.id_sexo AS id_sexo1, k2.id_sexo AS id_sexo2,
         k1.criadero AS criadero_animal1, k2.criadero AS criadero_animal2, k1.propietario AS propietario_animal1,
         k2.propietario AS propietario_animal2, k1.corral AS corral_animal1, k2.corral AS corral_animal2,
         CONCAT_WS(' / ', a1.glosa, a2.glosa) AS nombre_asociaciones, CONCAT_WS(' / ', c1.glosa, c2.glosa) AS nombre_clubes,
         CONCAT_WS(' / ', s1.numero_socio, s2.numero_socio) AS numero_socios,
         nombre_socio(c.id_socio1) AS nombre_jinete1, nombre_socio(c.id_socio2) AS nombre_jinete2,
         CONCAT(nombre_socio(c.id_socio1), ' / ', nombre_socio(c.id_socio2)) AS nombre_jinetes,
         CONCAT(c.cod_caballo1, ' / ', c.cod_caballo2) AS cod_animales, CONCAT_WS(' / ', k1.nombre, k2.nombre) AS nombre_animales,
         puntaje_animal(c.id_rodeo_serie_collera, '1') AS `Primer Animal`, puntaje_animal(c.id_rodeo_serie_collera, '2') AS `Segundo Animal`,
         puntaje_animal(c.id_rodeo_serie_collera, '3') AS `Tercer Animal`, puntaje_animal(c.id_rodeo_serie_collera, '4') AS `Cuarto Animal`,
         puntaje_animal(c.id_rodeo_serie_collera, 'E') AS Empate
  FROM rodeo_serie_collera c
  JOIN socio s1 ON s1.id_socio = c.id_socio1 JOIN socio s2 ON s2.id_socio = c.id_socio2
  LEFT JOIN caballo k1 ON k1.codigo = c.cod_caballo1 LEFT JOIN caballo k2 ON k2.codigo = c.cod_caballo2
  LEFT JOIN club c1 ON c1.id_club = s1.id_club LEFT JOIN club c2 ON c2.id_club = s2.id_club
  LEFT JOIN asociacion a1 ON a1.id_asociacion = c1.id_asociacion LEFT JOIN asociacion a2 ON a2.id_asociacion = c2.id_asociacion //

CREATE PROCEDURE listaCollerasSerieRodeo(IN p_id_rodeo_serie INT)
  SELECT id_rodeo_serie_collera, id_rodeo_serie_collera AS id_rodeo_serie_collera1, orden, retirada, extra_campeones,
         id_socio1, id_socio2, cod_caballo1, cod_caballo2, puntaje_deportivo, invitada, jinete_mano,
         clasificado_id_serie, corral_criadero, corre_por_premios, corrio_ultimo_animal, num_rut1, num_rut2, dv1, dv2,
         nombre_animal1, nombre_animal2, id_sexo1, id_sexo2, criadero_animal1, criadero_animal2, propietario_animal1,
         propietario_animal2, corral_animal1, corral_animal2, nombre_asociaciones, nombre_clubes, numero_socios,
         CONCAT(nombre_jinetes, IFNULL(CONCAT(' (', NULLIF(corral_criadero, ''), ')'), '')) AS jinetes_corral, cod_animales, nombre_animales
  FROM collera_datos WHERE id_rodeo_serie = p_id_rodeo_serie ORDER BY orden, id_rodeo_serie_collera //

CREATE PROCEDURE getCollera(IN p_id_rodeo_serie INT, IN p_id_rodeo_serie_collera INT)
  SELECT c.id_rodeo_serie_collera, s1.rut AS num_rut1, s2.rut AS num_rut2, s1.dv AS dv1, s2.dv AS dv2, c.cod_caballo1, c.cod_caballo2,
         c.invitada, c.corre_por_premios, c.jinete_mano, c.id_socio1, c.id_socio2, c.corral_criadero
  FROM rodeo_serie_collera c JOIN socio s1 ON s1.id_socio = c.id_socio1 JOIN socio s2 ON s2.id_socio = c.id_socio2
  WHERE c.id_rodeo_serie = p_id_rodeo_serie AND c.id_rodeo_serie_collera = p_id_rodeo_serie_collera //

-- A new collera runs last until the draw.
CREATE PROCEDURE insertarCollera(IN p_id_rodeo_serie INT, IN p_id_socio1 INT, IN p_id_socio2 INT, IN p_cod_caballo1 VARCHAR(20),
  IN p_cod_caballo2 VARCHAR(20), IN p_invitada BOOLEAN, IN p_jinete_mano INT, IN p_corral_criadero VARCHAR(150),
  IN p_clasificado_id_serie INT, IN p_retirada VARCHAR(1), IN p_corre_por_premios BOOLEAN, IN p_corrio_ultimo_animal BOOLEAN,
  IN p_extra_campeones BOOLEAN)
BEGIN
  INSERT INTO rodeo_serie_collera (id_rodeo_serie, id_socio1, id_socio2, cod_caballo1, cod_caballo2, invitada, jinete_mano,
    corral_criadero, clasificado_id_serie, retirada, corre_por_premios, corrio_ultimo_animal, extra_campeones, orden)
  SELECT p_id_rodeo_serie, p_id_socio1, p_id_socio2, p_cod_caballo1, p_cod_caballo2, IFNULL(p_invitada, FALSE), p_jinete_mano,
    p_corral_criadero, p_clasificado_id_serie, p_retirada, IFNULL(p_corre_por_premios, FALSE), IFNULL(p_corrio_ultimo_animal, FALSE),
    IFNULL(p_extra_campeones, FALSE), IFNULL(MAX(orden), 0) + 1
  FROM rodeo_serie_collera WHERE id_rodeo_serie = p_id_rodeo_serie;
  SELECT CAST(LAST_INSERT_ID() AS INT) AS id_collera;
END //

CREATE PROCEDURE actualizarCollera(IN p_id_collera INT, IN p_id_jinete1 INT, IN p_id_jinete2 INT, IN p_cod_animal1 VARCHAR(20),
  IN p_cod_animal2 VARCHAR(20), IN p_invitada BOOLEAN, IN p_jinete_mano INT, IN p_corral_criadero VARCHAR(150),
  IN p_corre_por_premios BOOLEAN)
  UPDATE rodeo_serie_collera SET id_socio1 = p_id_jinete1, id_socio2 = p_id_jinete2, cod_caballo1 = p_cod_animal1,
    cod_caballo2 = p_cod_animal2, invitada = p_invitada, jinete_mano = p_jinete_mano, corral_criadero = p_corral_criadero,
    corre_por_premios = p_corre_por_premios
  WHERE id_rodeo_serie_collera = p_id_collera //

CREATE PROCEDURE eliminarCollera(IN p_id_rodeo_serie_collera INT)
BEGIN
  DELETE FROM rodeo_serie_collera_animal WHERE id_rodeo_serie_collera = p_id_rodeo_serie_collera;
  DELETE FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = p_id_rodeo_serie_collera;
END //

CREATE PROCEDURE actualizarOrdenCollera(IN p_id_rodeo_serie_collera INT, IN p_orden INT)
  UPDATE rodeo_serie_collera SET orden = p_orden WHERE id_rodeo_serie_collera = p_id_rodeo_serie_collera //
CREATE PROCEDURE setOrdenCollera(IN p_id_rodeo_serie_collera INT, IN p_orden INT)
  UPDATE rodeo_serie_collera SET orden = p_orden WHERE id_rodeo_serie_collera = p_id_rodeo_serie_collera //
-- The collera's rider a la mano, and that of its first-animal score when it has one.
CREATE PROCEDURE actualizarJineteMano(IN p_id_collera INT, IN p_jinete_mano INT)
  UPDATE rodeo_serie_collera c LEFT JOIN rodeo_serie_collera_animal a ON a.id_rodeo_serie_collera = c.id_rodeo_serie_collera
    AND a.animal_corrido = '1' SET c.jinete_mano = p_jinete_mano, a.jinete_mano = p_jinete_mano WHERE c.id_rodeo_serie_collera = p_id_collera //
CREATE PROCEDURE setCorrioUltimoAnimal(IN p_id_rodeo_serie_collera INT, IN p_corrio_ultimo_animal BOOLEAN)
  UPDATE rodeo_serie_collera SET corrio_ultimo_animal = p_corrio_ultimo_animal WHERE id_rodeo_serie_collera = p_id_rodeo_serie_collera //
CREATE PROCEDURE retirarCollera(IN p_id_collera INT, IN p_id_animal VARCHAR(1))
  UPDATE rodeo_serie_collera SET retirada = p_id_animal WHERE id_rodeo_serie_collera = p_id_collera //
CREATE PROCEDURE reingresarCollera(IN p_id_collera INT)
  UPDATE rodeo_serie_collera SET retirada = NULL WHERE id_rodeo_serie_collera = p_id_collera //
CREATE PROCEDURE esColleraRetirada(IN p_id_collera INT) SELECT retirada FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = p_id_collera //
CREATE PROCEDURE esCollerasPorLosPremios(IN p_id_collera INT)
  SELECT CAST(corre_por_premios AS INT) FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = p_id_collera //

-- The fewest colleras that run between this collera and another of its series with a rider in
-- common; -1 when no other collera shares a rider.
CREATE PROCEDURE getMenorDistanciaCollera(IN p_id_rodeo_serie_collera INT)
  SELECT IFNULL(MIN(ABS(o.orden - c.orden) - 1), -1)
  FROM rodeo_serie_collera c JOIN rodeo_serie_collera o ON o.id_rodeo_serie = c.id_rodeo_serie
    AND o.id_rodeo_serie_collera <> c.id_rodeo_serie_collera
    AND (o.id_socio1 IN (c.id_socio1, c.id_socio2) OR o.id_socio2 IN (c.id_socio1, c.id_socio2))
  WHERE c.id_rodeo_serie_collera = p_id_rodeo_serie_collera //

-- How many other colleras of the series the rider is in (p_id_rodeo_serie_collera: the collera being edited, or -1).
CREATE PROCEDURE vecesJineteInscritoSerie(IN p_id_rodeo_serie INT, IN p_id_rodeo_serie_collera INT, IN p_id_jinete INT)
  SELECT COUNT(*) FROM rodeo_serie_collera WHERE id_rodeo_serie = p_id_rodeo_serie
    AND id_rodeo_serie_collera <> p_id_rodeo_serie_collera AND p_id_jinete IN (id_socio1, id_socio2) //
CREATE PROCEDURE esCaballoRegistradoSerie(IN p_id_rodeo_serie INT, IN p_id_rodeo_serie_collera INT, IN p_cod_caballo VARCHAR(20))
  SELECT booleano(COUNT(*)) FROM rodeo_serie_collera WHERE id_rodeo_serie = p_id_rodeo_serie
    AND id_rodeo_serie_collera <> p_id_rodeo_serie_collera AND p_cod_caballo IN (cod_caballo1, cod_caballo2) //
-- The horse's sex fits the series (Caballos and Potros: machos; Yeguas: hembras).
CREATE PROCEDURE esCaballoValidoParaSerie(IN p_id_rodeo_serie INT, IN p_cod_caballo VARCHAR(20))
  SELECT booleano(t.id_sexo_caballo IS NULL OR t.id_sexo_caballo = IFNULL(k.id_sexo, t.id_sexo_caballo))
  FROM rodeo_serie s JOIN prm_tipo_serie t ON t.id_serie = s.id_serie LEFT JOIN caballo k ON k.codigo = p_cod_caballo
  WHERE s.id_rodeo_serie = p_id_rodeo_serie //
-- The corral and criadero names already used, without their "CORRAL "/"CRIADERO " prefix.
CREATE PROCEDURE listaCorralesCriaderos()
  SELECT DISTINCT TRIM(SUBSTRING(corral_criadero, LOCATE(' ', corral_criadero) + 1)) AS corral_criadero FROM rodeo_serie_collera
  WHERE corral_criadero LIKE 'CORRAL %' OR corral_criadero LIKE 'CRIADERO %' ORDER BY 1 //

-- ---------------------------------------------------------------------------------------------
-- Scores
-- ---------------------------------------------------------------------------------------------
-- The rider a la mano comes first, with his horse, and his name is marked with "*".
CREATE PROCEDURE listaResultadosSerie(IN p_id_rodeo_serie INT)
  SELECT id_rodeo_serie_collera, orden, retirada, corre_por_premios, invitada, IF(m, cod_caballo2, cod_caballo1) AS cod_caballo1,
         IF(m, cod_caballo1, cod_caballo2) AS cod_caballo2, jinete_mano, IF(m, id_socio2, id_socio1) AS id_socio1,
         IF(m, id_socio1, id_socio2) AS id_socio2, IF(m, nombre_jinete2, nombre_jinete1) AS nombre_jinete1,
         IF(m, nombre_jinete1, nombre_jinete2) AS nombre_jinete2, nombre_asociaciones, nombre_clubes, corral_criadero,
         CONCAT(IF(jinete_mano IN (id_socio1, id_socio2), '* ', ''), IF(m, nombre_jinete2, nombre_jinete1), ' / ',
           IF(m, nombre_jinete1, nombre_jinete2)) AS nombre_jinetes,
         CONCAT_WS(' / ', IF(m, nombre_animal2, nombre_animal1), IF(m, nombre_animal1, nombre_animal2)) AS nombre_animales,
         `Primer Animal`, `Segundo Animal`, `Tercer Animal`, `Cuarto Animal`, Empate, CAST(NULL AS CHAR) AS Total3
  FROM (SELECT *, jinete_mano = id_socio2 AS m FROM collera_datos WHERE id_rodeo_serie = p_id_rodeo_serie) d ORDER BY orden //

-- The final places: the colleras that ran the last animal and did not withdraw, by their total,
-- then by the tie-break when the series runs one (equal colleras share the place), else by their
-- running order. The others have no place.
CREATE PROCEDURE listaResutadosFinalesSerie(IN p_id_rodeo_serie INT)
  SELECT x.*, IF(x.en_lugar, IF(x.corre_desempate, RANK() OVER w, ROW_NUMBER() OVER w), NULL) AS lugar
  FROM (SELECT d.id_rodeo_serie_collera, d.orden, s.corre_desempate, d.corrio_ultimo_animal AND d.retirada IS NULL AS en_lugar,
          d.nombre_asociaciones, d.nombre_clubes, d.corral_criadero, d.nombre_jinetes, d.nombre_animales,
          d.`Primer Animal`, d.`Segundo Animal`, d.`Tercer Animal`, d.`Cuarto Animal`,
          total_collera(d.id_rodeo_serie_collera) AS puntaje_total, d.Empate
        FROM collera_datos d JOIN rodeo_serie s ON s.id_rodeo_serie = d.id_rodeo_serie
        WHERE d.id_rodeo_serie = p_id_rodeo_serie) x
  WINDOW w AS (PARTITION BY x.en_lugar ORDER BY x.puntaje_total DESC, IF(x.corre_desempate, x.Empate, NULL) DESC, IF(x.corre_desempate, 0, x.orden))
  ORDER BY x.en_lugar DESC, lugar, x.orden //

-- The riders in the order of listaResultadosSerie (the rider a la mano first), as the grid pairs them with its horses.
CREATE PROCEDURE getPuntajesCollera(IN p_id_rodeo_serie_collera INT)
  SELECT a.id_rodeo_serie_collera_animal, a.id_rodeo_serie_collera, a.animal_corrido, a.jinete_mano,
         IF(c.jinete_mano = c.id_socio2, c.id_socio2, c.id_socio1) AS id_jinete1,
         IF(c.jinete_mano = c.id_socio2, c.id_socio1, c.id_socio2) AS id_jinete2, a.puntaje_total, a.punt_apinadero, a.punt_carrera1, a.punt_carrera2, a.punt_carrera3, a.punt_carrera4,
         a.punt_atajada1, a.punt_atajada2, a.punt_atajada3, a.punt_apinadero1, a.punt_apinadero2, a.punt_apinadero3
  FROM rodeo_serie_collera_animal a JOIN rodeo_serie_collera c ON c.id_rodeo_serie_collera = a.id_rodeo_serie_collera
  WHERE a.id_rodeo_serie_collera = p_id_rodeo_serie_collera ORDER BY a.animal_corrido //
CREATE PROCEDURE getPuntajeAnimal(IN p_id_rodeo_serie_collera INT, IN p_animal_corrido VARCHAR(1))
  SELECT id_rodeo_serie_collera_animal FROM rodeo_serie_collera_animal
  WHERE id_rodeo_serie_collera = p_id_rodeo_serie_collera AND animal_corrido = p_animal_corrido //

-- The first score of a series that has no start time starts it now.
CREATE PROCEDURE rodeo_serie_collera_animal_Insert(IN p_id_rodeo_serie_collera INT, IN p_animal_corrido VARCHAR(1), IN p_jinete_mano INT,
  IN p_puntaje_total INT, IN p_punt_apinadero INT, IN p_punt_carrera1 INT, IN p_punt_carrera2 INT, IN p_punt_carrera3 INT,
  IN p_punt_atajada1 INT, IN p_punt_atajada2 INT, IN p_punt_atajada3 INT, IN p_punt_carrera4 INT, IN p_punt_apinadero1 INT,
  IN p_punt_apinadero2 INT, IN p_punt_apinadero3 INT)
BEGIN
  INSERT INTO rodeo_serie_collera_animal (id_rodeo_serie_collera, animal_corrido, jinete_mano, puntaje_total, punt_apinadero,
    punt_carrera1, punt_carrera2, punt_carrera3, punt_atajada1, punt_atajada2, punt_atajada3, punt_carrera4, punt_apinadero1,
    punt_apinadero2, punt_apinadero3)
  VALUES (p_id_rodeo_serie_collera, p_animal_corrido, p_jinete_mano, p_puntaje_total, p_punt_apinadero, p_punt_carrera1,
    p_punt_carrera2, p_punt_carrera3, p_punt_atajada1, p_punt_atajada2, p_punt_atajada3, p_punt_carrera4, p_punt_apinadero1,
    p_punt_apinadero2, p_punt_apinadero3);
  UPDATE rodeo_serie s JOIN rodeo_serie_collera c ON c.id_rodeo_serie = s.id_rodeo_serie SET s.fecha_hora_inicio = NOW()
  WHERE c.id_rodeo_serie_collera = p_id_rodeo_serie_collera AND s.fecha_hora_inicio IS NULL;
END //

CREATE PROCEDURE actualizarPuntajeAnimal(IN p_id_rodeo_serie_collera_animal INT, IN p_animal_corrido VARCHAR(1), IN p_jinete_mano INT,
  IN p_puntaje_total INT, IN p_puntaje_apinadero INT, IN p_puntaje_carrera1 INT, IN p_puntaje_carrera2 INT, IN p_puntaje_carrera3 INT,
  IN p_puntaje_atajada1 INT, IN p_puntaje_atajada2 INT, IN p_puntaje_atajada3 INT, IN p_puntaje_carrera4 INT,
  IN p_puntaje_apinadero1 INT, IN p_puntaje_apinadero2 INT, IN p_puntaje_apinadero3 INT)
  UPDATE rodeo_serie_collera_animal SET animal_corrido = p_animal_corrido, jinete_mano = p_jinete_mano, puntaje_total = p_puntaje_total,
    punt_apinadero = p_puntaje_apinadero, punt_carrera1 = p_puntaje_carrera1, punt_carrera2 = p_puntaje_carrera2,
    punt_carrera3 = p_puntaje_carrera3, punt_atajada1 = p_puntaje_atajada1, punt_atajada2 = p_puntaje_atajada2,
    punt_atajada3 = p_puntaje_atajada3, punt_carrera4 = p_puntaje_carrera4, punt_apinadero1 = p_puntaje_apinadero1,
    punt_apinadero2 = p_puntaje_apinadero2, punt_apinadero3 = p_puntaje_apinadero3
  WHERE id_rodeo_serie_collera_animal = p_id_rodeo_serie_collera_animal //
CREATE PROCEDURE eliminarPuntajeAnimal(IN p_id_rodeo_serie_collera_animal INT)
  DELETE FROM rodeo_serie_collera_animal WHERE id_rodeo_serie_collera_animal = p_id_rodeo_serie_collera_animal //
DELIMITER ;
DELIMITER //
-- ---------------------------------------------------------------------------------------------
-- Members and horses
-- ---------------------------------------------------------------------------------------------
-- Each NULL filter is left out; the name is searched in the full name.
CREATE PROCEDURE listaSocios(IN p_asociacion VARCHAR(100), IN p_club VARCHAR(100), IN p_nombre VARCHAR(100), IN p_rut INT,
  IN p_dv VARCHAR(1), IN p_numero_socio VARCHAR(20))
  SELECT s.id_socio, nombre_socio(s.id_socio) AS nombre_completo_socio, a.glosa AS asociacion, c.glosa AS club,
         rut_texto(s.rut, s.dv) AS rut_socio, s.numero_socio, s.tipo_corredor
  FROM socio s LEFT JOIN club c ON c.id_club = s.id_club LEFT JOIN asociacion a ON a.id_asociacion = c.id_asociacion
  WHERE (p_asociacion IS NULL OR a.glosa = p_asociacion) AND (p_club IS NULL OR c.glosa = p_club)
    AND (p_nombre IS NULL OR nombre_socio(s.id_socio) LIKE CONCAT('%', p_nombre, '%')) AND (p_rut IS NULL OR s.rut = p_rut)
    AND (p_dv IS NULL OR s.dv = p_dv) AND (p_numero_socio IS NULL OR s.numero_socio = p_numero_socio)
  ORDER BY s.apellido1, s.apellido2, s.nombre //

CREATE PROCEDURE getSocioPorRut(IN p_rut INT, IN p_dv VARCHAR(1))
  SELECT s.id_socio, nombre_socio(s.id_socio) AS socio, s.id_club, c.glosa AS club, s.numero_socio, s.tipo_corredor
  FROM socio s LEFT JOIN club c ON c.id_club = s.id_club WHERE s.rut = p_rut AND s.dv = p_dv //
CREATE PROCEDURE getSocioPorNumero(IN p_numero_socio VARCHAR(20))
  SELECT id_socio, nombre, apellido1, numero_socio FROM socio WHERE numero_socio = p_numero_socio //
CREATE PROCEDURE getSocio(IN p_id_socio INT)
  SELECT id_socio, rut, dv, nombre, apellido1, apellido2, id_club, id_sexo, numero_socio, tipo_corredor FROM socio WHERE id_socio = p_id_socio //
CREATE PROCEDURE getSgteIDSocio() SELECT IFNULL(MAX(id_socio), 0) + 1 AS sgteId FROM socio //
CREATE PROCEDURE socio_Insert(IN p_id_socio INT, IN p_rut INT, IN p_dv VARCHAR(1), IN p_nombre VARCHAR(100), IN p_apellido1 VARCHAR(100),
  IN p_apellido2 VARCHAR(100), IN p_id_club INT, IN p_id_sexo INT, IN p_numero_socio VARCHAR(20), IN p_tipo_corredor VARCHAR(2),
  IN p_sancionado INT, IN p_ultima_modificacion BIGINT)
  INSERT INTO socio (id_socio, rut, dv, nombre, apellido1, apellido2, id_club, id_sexo, numero_socio, tipo_corredor, sancionado,
    ultima_modificacion)
  VALUES (p_id_socio, p_rut, p_dv, p_nombre, p_apellido1, p_apellido2, p_id_club, p_id_sexo, p_numero_socio, p_tipo_corredor,
    p_sancionado, p_ultima_modificacion) //
CREATE PROCEDURE getIdAsociacionSocio(IN p_id_socio INT)
  SELECT c.id_asociacion FROM socio s JOIN club c ON c.id_club = s.id_club WHERE s.id_socio = p_id_socio //
CREATE PROCEDURE getIdClubSocio(IN p_id_socio INT) SELECT id_club FROM socio WHERE id_socio = p_id_socio //
CREATE PROCEDURE getTipoCorredor(IN p_id_socio INT) SELECT IFNULL(tipo_corredor, '') FROM socio WHERE id_socio = p_id_socio //

CREATE PROCEDURE getCaballo(IN p_codigo VARCHAR(20))
  SELECT k.codigo, k.nombre, k.criadero, k.propietario, k.id_sexo, x.glosa AS sexo, k.corral
  FROM caballo k LEFT JOIN prm_sexo x ON x.id_sexo = k.id_sexo WHERE k.codigo = p_codigo //
-- Horses whose code starts with, or whose name holds, the given text (NULL: no filter).
CREATE PROCEDURE listaCaballos(IN p_codigo VARCHAR(20), IN p_nombre VARCHAR(100))
  SELECT k.codigo, k.nombre, k.criadero, k.propietario, x.glosa AS sexo
  FROM caballo k LEFT JOIN prm_sexo x ON x.id_sexo = k.id_sexo
  WHERE (p_codigo IS NULL OR k.codigo LIKE CONCAT(p_codigo, '%')) AND (p_nombre IS NULL OR k.nombre LIKE CONCAT('%', p_nombre, '%'))
  ORDER BY k.nombre LIMIT 500 //
CREATE PROCEDURE caballo_Insert(IN p_codigo VARCHAR(20), IN p_nombre VARCHAR(100), IN p_criadero VARCHAR(100), IN p_propietario VARCHAR(150),
  IN p_id_sexo INT, IN p_corral VARCHAR(100), IN p_ultima_modificacion BIGINT)
  INSERT INTO caballo (codigo, nombre, criadero, propietario, id_sexo, corral, ultima_modificacion)
  VALUES (p_codigo, p_nombre, p_criadero, p_propietario, p_id_sexo, p_corral, p_ultima_modificacion) //

-- ---------------------------------------------------------------------------------------------
-- Sello de raza (the breed award of a rodeo)
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE getSelloRaza(IN p_id_rodeo INT)
  SELECT r.id_rodeo, r.jurado_sello_raza, r.rut_jurado_sello_raza, r.dv_jurado_sello_raza, r.id_jinete_sello_raza,
         r.codigo_caballo_sello_raza, nombre_socio(r.id_jinete_sello_raza) AS nombre_completo_socio, k.nombre AS nombre_caballo,
         s.numero_socio, r.codigo_caballo_sello_raza AS codigo_caballo
  FROM rodeo r LEFT JOIN socio s ON s.id_socio = r.id_jinete_sello_raza LEFT JOIN caballo k ON k.codigo = r.codigo_caballo_sello_raza
  WHERE r.id_rodeo = p_id_rodeo AND r.sello_raza = 1 //
CREATE PROCEDURE setSelloRaza(IN p_id_rodeo INT, IN p_id_socio INT, IN p_codigo_caballo VARCHAR(20), IN p_jurado VARCHAR(100),
  IN p_rut_jurado INT, IN p_dv_jurado VARCHAR(1))
  UPDATE rodeo SET sello_raza = IF(p_id_socio IS NULL, sello_raza, 1), id_jinete_sello_raza = p_id_socio,
    codigo_caballo_sello_raza = p_codigo_caballo, jurado_sello_raza = p_jurado, rut_jurado_sello_raza = p_rut_jurado,
    dv_jurado_sello_raza = p_dv_jurado
  WHERE id_rodeo = p_id_rodeo //
CREATE PROCEDURE eliminarSelloRaza(IN p_id_rodeo INT)
  UPDATE rodeo SET sello_raza = 0, id_jinete_sello_raza = NULL, codigo_caballo_sello_raza = NULL, jurado_sello_raza = NULL,
    rut_jurado_sello_raza = NULL, dv_jurado_sello_raza = NULL
  WHERE id_rodeo = p_id_rodeo //

-- ---------------------------------------------------------------------------------------------
-- Movimiento a la rienda
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE getMovimientoRienda(IN p_id_rodeo INT, IN p_id_tipo_mrienda INT)
  SELECT m.id_rodeo_mrienda, m.id_rodeo, m.id_tipo_mrienda, t.glosa AS glosa_tipo, m.fecha, m.cerrada, m.delegado, m.secretario,
         m.jurado, m.rut_jurado, m.dv_jurado, m.jurado2, m.rut_jurado2, m.dv_jurado2
  FROM rodeo_mrienda m JOIN prm_tipo_mrienda t ON t.id_tipo_mrienda = m.id_tipo_mrienda
  WHERE m.id_rodeo = p_id_rodeo AND m.id_tipo_mrienda = p_id_tipo_mrienda //
CREATE PROCEDURE insertarMovRienda(IN p_id_rodeo INT, IN p_id_tipo_mrienda INT, IN p_fecha DATETIME, IN p_cerrada BOOLEAN,
  IN p_delegado VARCHAR(100), IN p_secretario VARCHAR(100), IN p_jurado VARCHAR(100), IN p_rut_jurado INT, IN p_dv_jurado VARCHAR(1),
  IN p_jurado2 VARCHAR(100), IN p_rut_jurado2 INT, IN p_dv_jurado2 VARCHAR(1))
BEGIN
  INSERT INTO rodeo_mrienda (id_rodeo, id_tipo_mrienda, fecha, cerrada, delegado, secretario, jurado, rut_jurado, dv_jurado,
    jurado2, rut_jurado2, dv_jurado2)
  VALUES (p_id_rodeo, p_id_tipo_mrienda, p_fecha, IFNULL(p_cerrada, FALSE), p_delegado, p_secretario, p_jurado, p_rut_jurado,
    p_dv_jurado, p_jurado2, p_rut_jurado2, p_dv_jurado2);
  SELECT CAST(LAST_INSERT_ID() AS INT) AS RETURN_VALUE;
END //
CREATE PROCEDURE actualizarFechaMRienda(IN p_id_rodeo_mrienda INT)
  UPDATE rodeo_mrienda SET fecha = NOW() WHERE id_rodeo_mrienda = p_id_rodeo_mrienda //
CREATE PROCEDURE getIdMovRienda(IN p_id_rodeo INT, IN p_id_tipo_mrienda INT)
  SELECT id_rodeo_mrienda FROM rodeo_mrienda WHERE id_rodeo = p_id_rodeo AND id_tipo_mrienda = p_id_tipo_mrienda //
CREATE PROCEDURE esMovRiendaCerrado(IN p_id_rodeo_mrienda INT)
  SELECT cerrada FROM rodeo_mrienda WHERE id_rodeo_mrienda = p_id_rodeo_mrienda //

CREATE PROCEDURE listaCorredores(IN p_id_rodeo_mrienda INT)
  SELECT id_rodeo_mrienda_jinete, id_jinete AS jinete, codigo_animal, retirado, orden FROM rodeo_mrienda_jinete
  WHERE id_rodeo_mrienda = p_id_rodeo_mrienda ORDER BY orden //
CREATE PROCEDURE listaCorredoresMovRienda(IN p_id_rodeo_mrienda INT)
  SELECT j.id_rodeo_mrienda_jinete, j.id_jinete, j.orden, j.retirado, a.glosa AS nombre_asociacion, c.glosa AS nombre_club,
         s.numero_socio, nombre_socio(j.id_jinete) AS nombre_jinete, j.codigo_animal, k.nombre AS nombre_caballo
  FROM rodeo_mrienda_jinete j LEFT JOIN socio s ON s.id_socio = j.id_jinete LEFT JOIN club c ON c.id_club = s.id_club
  LEFT JOIN asociacion a ON a.id_asociacion = c.id_asociacion LEFT JOIN caballo k ON k.codigo = j.codigo_animal
  WHERE j.id_rodeo_mrienda = p_id_rodeo_mrienda ORDER BY j.orden, j.id_rodeo_mrienda_jinete //
CREATE PROCEDURE insertarCorredor(IN p_id_rodeo_mrienda INT, IN p_id_jinete INT, IN p_codigo_animal VARCHAR(20), IN p_retirado BOOLEAN,
  IN p_orden INT)
BEGIN
  INSERT INTO rodeo_mrienda_jinete (id_rodeo_mrienda, id_jinete, codigo_animal, retirado, orden)
  VALUES (p_id_rodeo_mrienda, p_id_jinete, p_codigo_animal, IFNULL(p_retirado, FALSE), p_orden);
  SELECT CAST(LAST_INSERT_ID() AS INT) AS RETURN_VALUE;
END //
CREATE PROCEDURE actualizarCorredor(IN p_id_rodeo_mrienda_jinete INT, IN p_id_jinete INT, IN p_cod_animal VARCHAR(20))
  UPDATE rodeo_mrienda_jinete SET id_jinete = p_id_jinete, codigo_animal = p_cod_animal
  WHERE id_rodeo_mrienda_jinete = p_id_rodeo_mrienda_jinete //
CREATE PROCEDURE eliminarCorredor(IN p_id_rodeo_mrienda_jinete INT)
BEGIN
  DELETE FROM rodeo_mrienda_jinete_ejercicio WHERE id_rodeo_mrienda_jinete = p_id_rodeo_mrienda_jinete;
  DELETE FROM rodeo_mrienda_jinete WHERE id_rodeo_mrienda_jinete = p_id_rodeo_mrienda_jinete;
END //
CREATE PROCEDURE retirarCorredor(IN p_id_rodeo_mrienda_jinete INT)
  UPDATE rodeo_mrienda_jinete SET retirado = TRUE WHERE id_rodeo_mrienda_jinete = p_id_rodeo_mrienda_jinete //
CREATE PROCEDURE reingresarCorredor(IN p_id_rodeo_mrienda_jinete INT)
  UPDATE rodeo_mrienda_jinete SET retirado = FALSE WHERE id_rodeo_mrienda_jinete = p_id_rodeo_mrienda_jinete //
CREATE PROCEDURE esCorredorRetirado(IN p_id_rodeo_mrienda_jinete INT)
  SELECT retirado FROM rodeo_mrienda_jinete WHERE id_rodeo_mrienda_jinete = p_id_rodeo_mrienda_jinete //
CREATE PROCEDURE actualizarOrdenCorredorMRienda(IN p_id_rodeo_mrienda_jinete INT, IN p_orden INT)
  UPDATE rodeo_mrienda_jinete SET orden = p_orden WHERE id_rodeo_mrienda_jinete = p_id_rodeo_mrienda_jinete //
CREATE PROCEDURE getNumCorredoresRetiradosMRienda(IN p_id_rodeo_mrienda INT)
  SELECT COUNT(*) FROM rodeo_mrienda_jinete WHERE id_rodeo_mrienda = p_id_rodeo_mrienda AND retirado //

CREATE PROCEDURE getPuntajesCorredor(IN p_id_rodeo_mrienda_jinete INT)
  SELECT id_rodeo_mrienda_jinete_ejercicio, id_rodeo_mrienda_jinete, morfologia, andares, entrada, troya, ocho, volapie, vueltas,
         desmontar, retroceder
  FROM rodeo_mrienda_jinete_ejercicio WHERE id_rodeo_mrienda_jinete = p_id_rodeo_mrienda_jinete //
CREATE PROCEDURE insertarPuntajeEjercicio(IN p_id_rodeo_mrienda_jinete INT, IN p_morfologia INT, IN p_andares INT, IN p_entrada INT,
  IN p_troya INT, IN p_ocho INT, IN p_volapie INT, IN p_vueltas INT, IN p_desmontar INT, IN p_retroceder INT)
BEGIN
  INSERT INTO rodeo_mrienda_jinete_ejercicio (id_rodeo_mrienda_jinete, morfologia, andares, entrada, troya, ocho, volapie, vueltas,
    desmontar, retroceder)
  VALUES (p_id_rodeo_mrienda_jinete, p_morfologia, p_andares, p_entrada, p_troya, p_ocho, p_volapie, p_vueltas, p_desmontar, p_retroceder);
  SELECT CAST(LAST_INSERT_ID() AS INT) AS RETURN_VALUE;
END //
CREATE PROCEDURE actualizarPuntajeEjercicio(IN p_id_rodeo_mrienda_jinete_ejercicio INT, IN p_id_rodeo_mrienda_jinete INT,
  IN p_morfologia INT, IN p_andares INT, IN p_entrada INT, IN p_troya INT, IN p_ocho INT, IN p_volapie INT, IN p_vueltas INT,
  IN p_desmontar INT, IN p_retroceder INT)
  UPDATE rodeo_mrienda_jinete_ejercicio SET id_rodeo_mrienda_jinete = p_id_rodeo_mrienda_jinete, morfologia = p_morfologia,
    andares = p_andares, entrada = p_entrada, troya = p_troya, ocho = p_ocho, volapie = p_volapie, vueltas = p_vueltas,
    desmontar = p_desmontar, retroceder = p_retroceder
  WHERE id_rodeo_mrienda_jinete_ejercicio = p_id_rodeo_mrienda_jinete_ejercicio //

-- The riders with their exercise scores, the total and the place (withdrawn riders have none),
-- in running order (riders with one order by their entry, as listaCorredoresMovRienda).
CREATE PROCEDURE listaResultadosMovRienda(IN p_id_rodeo_mrienda INT)
  SELECT x.*, IF(x.retirado OR x.total IS NULL, NULL, RANK() OVER (PARTITION BY x.retirado OR x.total IS NULL ORDER BY x.total DESC)) AS lugar
  FROM (SELECT j.id_rodeo_mrienda_jinete, e.id_rodeo_mrienda_jinete_ejercicio, j.orden, j.retirado, s.numero_socio,
          c.glosa AS nombre_club, nombre_socio(j.id_jinete) AS nombre_jinete, k.nombre AS nombre_caballo, j.codigo_animal,
          e.morfologia, e.andares, e.entrada, e.troya, e.ocho, e.volapie, e.vueltas, e.desmontar, e.retroceder,
          IF(COALESCE(e.morfologia, e.andares, e.entrada, e.troya, e.ocho, e.volapie, e.vueltas, e.desmontar, e.retroceder) IS NULL, NULL,
            IFNULL(e.morfologia, 0) + IFNULL(e.andares, 0) + IFNULL(e.entrada, 0) + IFNULL(e.troya, 0) + IFNULL(e.ocho, 0)
            + IFNULL(e.volapie, 0) + IFNULL(e.vueltas, 0) + IFNULL(e.desmontar, 0) + IFNULL(e.retroceder, 0)) AS total
        FROM rodeo_mrienda_jinete j LEFT JOIN rodeo_mrienda_jinete_ejercicio e ON e.id_rodeo_mrienda_jinete = j.id_rodeo_mrienda_jinete
        LEFT JOIN socio s ON s.id_socio = j.id_jinete LEFT JOIN club c ON c.id_club = s.id_club LEFT JOIN caballo k ON k.codigo = j.codigo_animal
        WHERE j.id_rodeo_mrienda = p_id_rodeo_mrienda) x
  ORDER BY x.orden, x.id_rodeo_mrienda_jinete //
-- The same rows in the same order: the grid copies their place and total by position.
CREATE PROCEDURE listaLugaresResultadoMovRienda(IN p_id_rodeo_mrienda INT)
  CALL listaResultadosMovRienda(p_id_rodeo_mrienda) //
DELIMITER ;
