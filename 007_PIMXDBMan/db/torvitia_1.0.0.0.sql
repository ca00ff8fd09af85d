-- TORVITIA (PIM Xtreme) database, version 1.0.0.0: every table and column the code reads and writes.
-- PIMXDBMan runs it (BaseDatos.Crear) on the database it has just created; it names no database.
-- Numeric IDs are BIGINT AUTO_INCREMENT (rows are inserted without them and read back with MAX);
-- codes are the keys the user types. No foreign keys: the code deletes rows without their children.

CREATE TABLE props (
    prp_VerMajor INT NOT NULL,
    prp_VerMinor INT NOT NULL,
    prp_VerBuild INT NOT NULL,
    prp_VerRevision INT NOT NULL
);

-- Base: labels, profiles, alerts
CREATE TABLE labels (
    lbl_ID BIGINT NOT NULL AUTO_INCREMENT,
    lbl_Nombre VARCHAR(100),
    lbllbl_IDPadre BIGINT,
    PRIMARY KEY (lbl_ID)
);

CREATE TABLE perfiles (
    pfl_Cod VARCHAR(20) NOT NULL,
    pfl_Desc VARCHAR(100),
    pfl_eMail VARCHAR(255),
    PRIMARY KEY (pfl_Cod)
);

CREATE TABLE alerts (
    alt_ID BIGINT NOT NULL AUTO_INCREMENT,
    alt_Name VARCHAR(100),
    alt_active TINYINT(1),
    alt_dateini DATETIME,
    alt_freqinterval INT,
    alt_freqstop DATETIME,
    alt_lastfire DATETIME,
    alt_detail TEXT,
    alt_relIniValue INT,
    alttar_ID BIGINT,
    alteve_ID BIGINT,
    altcon_ID BIGINT,
    PRIMARY KEY (alt_ID)
);

-- Agenda
CREATE TABLE gruposcontacto (
    gco_ID BIGINT NOT NULL AUTO_INCREMENT,
    gco_Desc VARCHAR(100),
    gcogco_IDParent BIGINT,
    PRIMARY KEY (gco_ID)
);

CREATE TABLE contactos (
    con_ID BIGINT NOT NULL AUTO_INCREMENT,
    con_Nombre VARCHAR(100),
    con_lastname VARCHAR(100),
    con_nickname VARCHAR(100),
    con_Direccion VARCHAR(255),
    con_FecNac DATETIME,
    con_EMail VARCHAR(255),
    con_email2 VARCHAR(255),
    con_WebPage VARCHAR(255),
    con_Telefono VARCHAR(50),
    con_Movil VARCHAR(50),
    con_TraTelefono VARCHAR(50),
    con_TraEMail VARCHAR(255),
    con_TraWebPage VARCHAR(255),
    con_Notas TEXT,
    con_imaim VARCHAR(255),
    con_imwlive VARCHAR(255),
    con_imyahoo VARCHAR(255),
    con_imxmpp VARCHAR(255),
    con_imicq VARCHAR(255),
    congco_ID BIGINT,
    PRIMARY KEY (con_ID)
);

-- The label ID comes first: ConsultasBase.loadElementLabels reads it as column 0.
CREATE TABLE labels_contacto (
    lxclbl_ID BIGINT NOT NULL,
    lxccon_ID BIGINT NOT NULL,
    PRIMARY KEY (lxclbl_ID, lxccon_ID)
);

CREATE TABLE tiposevento (
    tev_Cod VARCHAR(20) NOT NULL,
    tev_Desc VARCHAR(100),
    PRIMARY KEY (tev_Cod)
);

CREATE TABLE tipofrecuencia (
    tfr_Cod VARCHAR(20) NOT NULL,
    tfr_Desc VARCHAR(100),
    tfr_CodICAL VARCHAR(20),
    PRIMARY KEY (tfr_Cod)
);

CREATE TABLE eventos (
    eve_ID BIGINT NOT NULL AUTO_INCREMENT,
    eve_Desc VARCHAR(255),
    eve_Notas TEXT,
    eve_FecHora DATETIME,
    eve_FecHoraFin DATETIME,
    eve_FecHoraIng DATETIME,
    evetfr_Cod VARCHAR(20),
    evetev_Cod VARCHAR(20),
    evecon_ID BIGINT,
    PRIMARY KEY (eve_ID)
);

CREATE TABLE prioridades (
    prd_Cod VARCHAR(20) NOT NULL,
    prd_Desc VARCHAR(100),
    prd_Valor INT,
    prd_Color INT,
    PRIMARY KEY (prd_Cod)
);

CREATE TABLE grupostarea (
    gta_Cod VARCHAR(20) NOT NULL,
    gta_Desc VARCHAR(100),
    gtagta_CodPadre VARCHAR(20),
    PRIMARY KEY (gta_Cod)
);

-- tarcon_ID is INT: Tarea reads it with GetInt32 after testing it for NULL.
CREATE TABLE tareas (
    tar_ID BIGINT NOT NULL AUTO_INCREMENT,
    tar_Desc VARCHAR(255),
    tar_Notas TEXT,
    tar_FHIngreso DATETIME,
    tar_FHVto DATETIME,
    targta_Cod VARCHAR(20),
    tarprd_Cod VARCHAR(20),
    tarcon_ID INT,
    tareve_ID BIGINT,
    tar_Cumplim TINYINT,
    PRIMARY KEY (tar_ID)
);

CREATE TABLE anotaciones (
    ant_ID BIGINT NOT NULL AUTO_INCREMENT,
    ant_Nombre VARCHAR(255),
    ant_Detalle LONGBLOB,
    ant_EncriptaDet TINYINT(1),
    ant_FecHoraIng DATETIME,
    ant_FecHoraUltMod DATETIME,
    PRIMARY KEY (ant_ID)
);

-- Finanzas
CREATE TABLE tiposcuenta (
    tct_Cod VARCHAR(20) NOT NULL,
    tct_Desc VARCHAR(100),
    PRIMARY KEY (tct_Cod)
);

CREATE TABLE gruposcuenta (
    gct_Cod VARCHAR(20) NOT NULL,
    gct_Desc VARCHAR(100),
    PRIMARY KEY (gct_Cod)
);

CREATE TABLE cuentas (
    cta_Cod VARCHAR(20) NOT NULL,
    cta_Desc VARCHAR(100),
    cta_Signo INT,
    ctagct_Cod VARCHAR(20),
    ctatct_Cod VARCHAR(20),
    ctacon_ID BIGINT,
    cta_SaldoInicial DOUBLE,
    cta_Notas TEXT,
    PRIMARY KEY (cta_Cod)
);

CREATE TABLE tiposmovim (
    tmv_Cod VARCHAR(20) NOT NULL,
    tmv_Desc VARCHAR(100),
    PRIMARY KEY (tmv_Cod)
);

CREATE TABLE gruposmovim (
    gmv_Cod VARCHAR(20) NOT NULL,
    gmv_Desc VARCHAR(100),
    PRIMARY KEY (gmv_Cod)
);

CREATE TABLE movimientos (
    mov_ID BIGINT NOT NULL AUTO_INCREMENT,
    mov_FecHora DATETIME,
    mov_Nombre VARCHAR(255),
    mov_Detalle TEXT,
    movtmv_Cod VARCHAR(20),
    movgmv_Cod VARCHAR(20),
    mov_FecHoraIng DATETIME,
    PRIMARY KEY (mov_ID)
);

-- One line per account and direction (cxm_Sentido 1 or -1) of a movement.
CREATE TABLE cuentasxmovim (
    cxmmov_ID BIGINT NOT NULL,
    cxmcta_Cod VARCHAR(20) NOT NULL,
    cxm_Sentido INT NOT NULL,
    cxm_Importe DOUBLE,
    PRIMARY KEY (cxmmov_ID, cxmcta_Cod, cxm_Sentido)
);

CREATE TABLE labels_movim (
    lxmlbl_ID BIGINT NOT NULL,
    lxmmov_ID BIGINT NOT NULL,
    PRIMARY KEY (lxmlbl_ID, lxmmov_ID)
);

-- Yearly groupings of the movements report: SQL fragments handed to the report.
CREATE TABLE agrupsanual (
    aga_Cod VARCHAR(20) NOT NULL,
    aga_Desc VARCHAR(100),
    aga_Expresion TEXT,
    aga_GroupBy TEXT,
    PRIMARY KEY (aga_Cod)
);

INSERT INTO props (prp_VerMajor, prp_VerMinor, prp_VerBuild, prp_VerRevision) VALUES (1, 0, 0, 0);

-- The frequency codes the code compares against (Evento.NextDate, the pending-events and alerts
-- queries, the calendar); UNI is the event form's default.
INSERT INTO tipofrecuencia (tfr_Cod, tfr_Desc, tfr_CodICAL) VALUES ('UNI', 'Una vez', NULL);
INSERT INTO tipofrecuencia (tfr_Cod, tfr_Desc, tfr_CodICAL) VALUES ('DIA', 'Diaria', 'DAILY');
INSERT INTO tipofrecuencia (tfr_Cod, tfr_Desc, tfr_CodICAL) VALUES ('MES', 'Mensual', 'MONTHLY');
INSERT INTO tipofrecuencia (tfr_Cod, tfr_Desc, tfr_CodICAL) VALUES ('ANIO', 'Anual', 'YEARLY');

-- The yearly report's grouping (frmFILMovsAgrupAnual): aga_Expresion goes into the report's SELECT
-- and aga_GroupBy into its GROUP BY and ORDER BY, over the movement columns (mov_FecHora, ...).
INSERT INTO agrupsanual (aga_Cod, aga_Desc, aga_Expresion, aga_GroupBy) VALUES ('MES', 'Por mes', 'YEAR(mov_FecHora) AS Anio, MONTH(mov_FecHora) AS Mes', 'YEAR(mov_FecHora), MONTH(mov_FecHora)');
