-- Stand-in del package SEPA_PKG de la base de datos Oracle del ERP, que aquí no se puede ejecutar:
-- PostgreSQL hace de Oracle. El esquema sepa_pkg tiene una función por rutina del package, con el nombre
-- y los parámetros de los delegados de src/SEPA_PKG.g.cs, y las tablas pequeñas que leen y escriben.
-- Un procedimiento que devuelve filas es aquí una función que devuelve una tabla con las columnas de su interfaz.
-- Los textos se concatenan con concat(), que, como || en Oracle, toma null como cadena vacía.
SET client_encoding = 'UTF8';
CREATE SCHEMA sepa_pkg;

-- Versiones de cuaderno en uso
CREATE TABLE sepa_pkg.cuadernos_version (
    cuaderno varchar(10) NOT NULL,
    version  varchar(40) NOT NULL,
    PRIMARY KEY (cuaderno, version));

-- Países: código del ERP y código ISO
CREATE TABLE sepa_pkg.paises (
    pais_cod varchar(4) PRIMARY KEY,
    iso_pais varchar(2) NOT NULL);

-- Direcciones de las razones sociales, con su NIF
CREATE TABLE sepa_pkg.rsocial_direcciones (
    rsocial_cod varchar(20) NOT NULL,
    rsocdir_cod varchar(6)  NOT NULL,
    nif         varchar(20) NOT NULL,
    PRIMARY KEY (rsocial_cod, rsocdir_cod));

-- Líneas de las remesas (datos del ERP que las leen XML_INFORMACION_PAGO_VTO y XML_INFORMACION_PAGO):
-- una por vencimiento de factura, con su instrumento local (CORE o B2B) y su secuencia (FRST, RCUR, OOFF o FNAL)
CREATE TABLE sepa_pkg.remesas_lineas (
    empgrupo_cod        varchar(4) NOT NULL,
    emp_cod             varchar(4) NOT NULL,
    bancos_cod          varchar(4) NOT NULL,
    cfbcotmov_cod       varchar(4) NOT NULL,
    cfbcocomp_n_comprob numeric(8) NOT NULL,
    facvtos_f_vcto      timestamp  NOT NULL,
    cfivalibro_cod      varchar(2) NOT NULL,
    factutipo_cod       varchar(6) NOT NULL,
    facturas_n_factura  numeric(8) NOT NULL,
    facvtos_n_sec       numeric(4) NOT NULL,
    rsocial_cod         varchar(20),
    refer_adeudo        varchar(35),
    codigo_sepa         varchar(4),
    importe_ordenado    numeric(14, 2),
    id_mandato          varchar(35),
    f_firma_mandato     timestamp,
    bic                 varchar(11),
    id_deudor           varchar(35),
    nombre_deudor       varchar(70),
    pais_deudor         varchar(4),
    dir1_deudor         varchar(70),
    dir2_deudor         varchar(70),
    tipo_persona        varchar(1),
    id_persona_j        varchar(35),
    iban                varchar(34),
    no_estructurado     varchar(140),
    moneda              varchar(4),
    codigo_corx         varchar(4),
    secuencia_adeudo    varchar(4),
    PRIMARY KEY (empgrupo_cod, emp_cod, bancos_cod, cfbcotmov_cod, cfbcocomp_n_comprob,
                 facvtos_f_vcto, cfivalibro_cod, factutipo_cod, facturas_n_factura, facvtos_n_sec));

-- Cabecera del fichero SEPA de una remesa (XML_SEPA_CABECERA_ACTUALIZAR)
CREATE TABLE sepa_pkg.xml_sepa_cabecera (
    usrnom_cod          varchar(30) NOT NULL,
    f_proceso           timestamp   NOT NULL,
    empgrupo_cod        varchar(4)  NOT NULL,
    emp_cod             varchar(4)  NOT NULL,
    bancos_cod          varchar(4)  NOT NULL,
    cfbcotmov_cod       varchar(4)  NOT NULL,
    cfbcocomp_n_comprob numeric(8)  NOT NULL,
    f_comprob           timestamp,
    i_monext            numeric(14, 2),
    monedas_cod         varchar(4),
    i_monemp            numeric(14, 2),
    id_mensaje          varchar(35),
    n_operaciones       numeric,
    banco_iban          varchar(34),
    banco_bic           varchar(11),
    tipo_persona_pres   varchar(1),
    id_presentador      varchar(35),
    nombre_presentador  varchar(70),
    id_acreedor         varchar(35),
    nombre_acreedor     varchar(70),
    dir1_acreedor       varchar(70),
    dir2_acreedor       varchar(70),
    pais_acreedor       varchar(4),
    iso_pais_acreedor   varchar(2),
    banco_moneda        varchar(4),
    banco_iso           varchar(3),
    id_lista_param_opc  numeric,
    PRIMARY KEY (usrnom_cod, f_proceso, empgrupo_cod, emp_cod, bancos_cod, cfbcotmov_cod, cfbcocomp_n_comprob));

-- Líneas de pago del fichero SEPA de una remesa (XML_SEPA_INF_PAGO_ACTUALIZAR)
CREATE TABLE sepa_pkg.xml_sepa_inf_pago (
    usrnom_cod          varchar(30) NOT NULL,
    f_proceso           timestamp   NOT NULL,
    empgrupo_cod        varchar(4)  NOT NULL,
    emp_cod             varchar(4)  NOT NULL,
    bancos_cod          varchar(4)  NOT NULL,
    cfbcotmov_cod       varchar(4)  NOT NULL,
    cfbcocomp_n_comprob numeric(8)  NOT NULL,
    n_sec               numeric(8)  NOT NULL,
    facvtos_f_vcto      timestamp,
    cfivalibro_cod      varchar(2),
    factutipo_cod       varchar(6),
    facturas_n_factura  numeric(8),
    facvtos_n_sec       numeric(4),
    tip_vc              varchar(1),
    ggclipr_cod         numeric,
    cfcta_cod           varchar(15),
    rsocial_cod         varchar(20),
    rsocdomic_rsocial   varchar(20),
    rsocdomic_cod       varchar(4),
    i_movext            numeric(14, 2),
    monedas_cod         varchar(4),
    i_movemp            numeric(14, 2),
    iban                varchar(34),
    bic                 varchar(11),
    concepto            varchar(140),
    id_refer_adeudo     varchar(35),
    tipo_adeudo         varchar(4),
    refer_mandato       varchar(35),
    f_firma_mandato     timestamp,
    nombre_deudor       varchar(70),
    dir1_deudor         varchar(70),
    dir2_deudor         varchar(70),
    pais_deudor         varchar(4),
    iso_pais_deudor     varchar(2),
    metodo_pago         varchar(3),
    codigo_sepa         varchar(4),
    codigo_gastos       varchar(4),
    tipo_pago           varchar(4),
    desglose_fac        varchar(4000),
    id_lista_param_opc  numeric,
    PRIMARY KEY (usrnom_cod, f_proceso, empgrupo_cod, emp_cod, bancos_cod, cfbcotmov_cod, cfbcocomp_n_comprob, n_sec));

-- p_valor con cada carácter fuera del juego SEPA (a-z A-Z 0-9, espacio y / - ? : ( ) . , ' +) cambiado:
-- las letras acentuadas, ü, ñ y ç por su letra simple, cualquier otro por un espacio
CREATE FUNCTION sepa_pkg.conversion_caracteres_no_valid(p_valor varchar) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$
    SELECT regexp_replace(
        translate(p_valor, 'áàâäãéèêëíìîïóòôöõúùûüñçÁÀÂÄÃÉÈÊËÍÌÎÏÓÒÔÖÕÚÙÛÜÑÇ',
                           'aaaaaeeeeiiiiooooouuuuncAAAAAEEEEIIIIOOOOOUUUUNC'),
        '[^a-zA-Z0-9 /?:().,''+-]', ' ', 'g')
$$;

-- Valor ISO 7064 de un carácter: de A a Z (mayúscula o minúscula) de 10 a 35, un dígito su valor; otro, null
CREATE FUNCTION sepa_pkg.tabla_conversion_letra(p_caracter varchar) RETURNS numeric
LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN p_caracter ~ '^[0-9]$' THEN ascii(p_caracter) - ascii('0')
                WHEN p_caracter ~ '^[A-Za-z]$' THEN ascii(upper(p_caracter)) - ascii('A') + 10 END
$$;

-- p_tipo, la fecha y hora actual como AAAAMMDDHHMMSSmmmmm y p_referencia; 35 caracteres como mucho
CREATE FUNCTION sepa_pkg.identificacion_fichero(p_tipo varchar, p_referencia varchar) RETURNS varchar
LANGUAGE sql VOLATILE AS $$
    SELECT left(concat(p_tipo, to_char(t, 'YYYYMMDDHH24MISS'), left(to_char(t, 'US'), 5), p_referencia), 35)
    FROM (SELECT clock_timestamp() AS t) ahora
$$;

-- 1 si la versión del cuaderno está en uso; si no, 0
CREATE FUNCTION sepa_pkg.version_cuaderno(p_cuaderno varchar, p_version varchar) RETURNS numeric
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM sepa_pkg.cuadernos_version
                             WHERE cuaderno = p_cuaderno AND version = p_version) THEN 1 ELSE 0 END
$$;

-- Identificador SEPA del ordenante o presentador: código ISO p_iso_pais, dos dígitos de control, p_sufijo y el NIF
-- de la razón social y dirección. Los dígitos son 98 menos (NIF, código ISO y '00', cada letra cambiada por su
-- número de TABLA_CONVERSION_LETRA) módulo 97
CREATE FUNCTION sepa_pkg.identificador_ordenan_presenta(p_rsocial_cod varchar, p_rsocdir_cod varchar, p_pais_cod varchar,
                                                        p_iso_pais varchar, p_cee_pais varchar, p_sufijo varchar) RETURNS varchar
LANGUAGE plpgsql STABLE AS $$
DECLARE
    v_nif     varchar;
    v_numero  varchar;
    v_letra   varchar;
BEGIN
    SELECT nif INTO v_nif FROM sepa_pkg.rsocial_direcciones WHERE rsocial_cod = p_rsocial_cod AND rsocdir_cod = p_rsocdir_cod;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la dirección % de la razón social %', p_rsocdir_cod, p_rsocial_cod;
    END IF;
    FOREACH v_letra IN ARRAY regexp_split_to_array(concat(v_nif, p_iso_pais, '00'), '') LOOP
        v_numero := concat(v_numero, sepa_pkg.tabla_conversion_letra(v_letra));
    END LOOP;
    RETURN concat(p_iso_pais, lpad((98 - v_numero::numeric % 97)::text, 2, '0'), p_sufijo, v_nif);
END
$$;

-- Identificador SEPA del acreedor o presentador, con el código ISO del país p_pais_cod
CREATE FUNCTION sepa_pkg.identificador_acreed_presenta(p_rsocial_cod varchar, p_rsocdir_cod varchar, p_pais_cod varchar,
                                                       p_sufijo varchar) RETURNS varchar
LANGUAGE plpgsql STABLE AS $$
DECLARE
    v_iso_pais varchar;
BEGIN
    SELECT iso_pais INTO v_iso_pais FROM sepa_pkg.paises WHERE pais_cod = p_pais_cod;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe el país %', p_pais_cod;
    END IF;
    RETURN sepa_pkg.identificador_ordenan_presenta(p_rsocial_cod, p_rsocdir_cod, p_pais_cod, v_iso_pais, NULL, p_sufijo);
END
$$;

-- Grupos de las líneas de una remesa: uno por vencimiento, instrumento local y secuencia, ordenados por vencimiento
CREATE FUNCTION sepa_pkg.xml_informacion_pago_vto(p_usrnom_cod varchar, p_f_proceso timestamp, p_empgrupo_cod varchar,
        p_emp_cod varchar, p_bancos_cod varchar, p_cfbcotmov_cod varchar, p_cfbcocomp_n_comprob numeric,
        p_xxx_ind_apunte_cta varchar, p_cod_tipo_pago varchar, p_tipo_rem_npag varchar, p_npag_prioridad_pago varchar)
RETURNS TABLE (empgrupo_cod varchar, emp_cod varchar, bancos_cod varchar, cfbcotmov_cod varchar, cfbcocomp_n_comprob numeric,
               tipo_pago varchar, clausula_gastos varchar, propietario varchar, metodo_pago varchar, ind_apunte_en_cta varchar,
               prioridad_instruccion varchar, codigo_sepa varchar, codigo_corx varchar, secuencia_adeudo varchar,
               facvtos_f_vcto timestamp, n_operaciones numeric, sum_operaciones numeric)
LANGUAGE sql STABLE AS $$
    SELECT p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob,
           p_cod_tipo_pago, 'SLEV', p_usrnom_cod, CASE WHEN p_tipo_rem_npag = 'REM' THEN 'DD' ELSE 'TRF' END,
           p_xxx_ind_apunte_cta, p_npag_prioridad_pago, 'SEPA', l.codigo_corx, l.secuencia_adeudo,
           l.facvtos_f_vcto, count(*), sum(l.importe_ordenado)
    FROM sepa_pkg.remesas_lineas l
    WHERE (l.empgrupo_cod, l.emp_cod, l.bancos_cod, l.cfbcotmov_cod, l.cfbcocomp_n_comprob)
        = (p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob)
    GROUP BY l.facvtos_f_vcto, l.codigo_corx, l.secuencia_adeudo
    ORDER BY l.facvtos_f_vcto, l.codigo_corx, l.secuencia_adeudo
$$;

-- Líneas de una remesa con vencimiento p_f_vcto y, si se da, secuencia p_tipo_adeudo, ordenadas por factura
CREATE FUNCTION sepa_pkg.xml_informacion_pago(p_usrnom_cod varchar, p_f_proceso timestamp, p_empgrupo_cod varchar,
        p_emp_cod varchar, p_bancos_cod varchar, p_cfbcotmov_cod varchar, p_cfbcocomp_n_comprob numeric,
        p_f_vcto timestamp, p_tipo_adeudo varchar, p_tipo_rem_npag varchar, p_tipo_pago varchar)
RETURNS TABLE (empgrupo_cod varchar, emp_cod varchar, facvtos_f_vcto timestamp, cfivalibro_cod varchar, factutipo_cod varchar,
               facturas_n_factura numeric, facvtos_n_sec numeric, rsocial_cod varchar, refer_adeudo varchar,
               codigo_sepa varchar, importe_ordenado numeric, id_mandato varchar, f_firma_mandato timestamp, bic varchar,
               id_deudor varchar, nombre_deudor varchar, pais_deudor varchar, dir1_deudor varchar, dir2_deudor varchar,
               tipo_persona varchar, id_persona_j varchar, iban varchar, no_estructurado varchar, moneda varchar)
LANGUAGE sql STABLE AS $$
    SELECT l.empgrupo_cod, l.emp_cod, l.facvtos_f_vcto, l.cfivalibro_cod, l.factutipo_cod, l.facturas_n_factura,
           l.facvtos_n_sec, l.rsocial_cod, l.refer_adeudo, l.codigo_sepa, l.importe_ordenado, l.id_mandato,
           l.f_firma_mandato, l.bic, l.id_deudor, l.nombre_deudor, l.pais_deudor, l.dir1_deudor, l.dir2_deudor,
           l.tipo_persona, l.id_persona_j, l.iban, l.no_estructurado, l.moneda
    FROM sepa_pkg.remesas_lineas l
    WHERE (l.empgrupo_cod, l.emp_cod, l.bancos_cod, l.cfbcotmov_cod, l.cfbcocomp_n_comprob)
        = (p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob)
      AND l.facvtos_f_vcto = p_f_vcto
      AND (p_tipo_adeudo IS NULL OR l.secuencia_adeudo = p_tipo_adeudo)
    ORDER BY l.cfivalibro_cod, l.factutipo_cod, l.facturas_n_factura, l.facvtos_n_sec
$$;

-- Guarda la cabecera del fichero SEPA de una remesa. p_tipo_operacion INSERTAR añade la fila; MODIFICAR cambia
-- los valores de la fila de esa clave. Devuelve el identificador de la fila (su ctid, en lugar del ROWID de Oracle)
CREATE FUNCTION sepa_pkg.xml_sepa_cabecera_actualizar(p_tipo_operacion varchar, p_usrnom_cod varchar, p_f_proceso timestamp,
        p_empgrupo_cod varchar, p_emp_cod varchar, p_bancos_cod varchar, p_cfbcotmov_cod varchar, p_cfbcocomp_n_comprob numeric,
        p_f_comprob timestamp, p_i_monext numeric, p_monedas_cod varchar, p_i_monemp numeric, p_id_mensaje varchar,
        p_n_operaciones numeric, p_banco_iban varchar, p_banco_bic varchar, p_tipo_persona_pres varchar,
        p_id_presentador varchar, p_nombre_presentador varchar, p_id_acreedor varchar, p_nombre_acreedor varchar,
        p_dir1_acreedor varchar, p_dir2_acreedor varchar, p_pais_acreedor varchar, p_iso_pais_acreedor varchar,
        p_banco_moneda varchar, p_banco_iso varchar, p_id_lista_param_opc numeric) RETURNS varchar
LANGUAGE plpgsql AS $$
DECLARE
    v_fila varchar;
BEGIN
    IF p_tipo_operacion = 'MODIFICAR' THEN
        DELETE FROM sepa_pkg.xml_sepa_cabecera
        WHERE (usrnom_cod, f_proceso, empgrupo_cod, emp_cod, bancos_cod, cfbcotmov_cod, cfbcocomp_n_comprob)
            = (p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob);
        IF NOT FOUND THEN
            RAISE EXCEPTION 'No existe la cabecera SEPA de la remesa %', p_cfbcocomp_n_comprob;
        END IF;
    ELSIF p_tipo_operacion IS DISTINCT FROM 'INSERTAR' THEN
        RAISE EXCEPTION 'Operación no válida: %', p_tipo_operacion;
    END IF;
    INSERT INTO sepa_pkg.xml_sepa_cabecera
    VALUES (p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob,
            p_f_comprob, p_i_monext, p_monedas_cod, p_i_monemp, p_id_mensaje, p_n_operaciones, p_banco_iban, p_banco_bic,
            p_tipo_persona_pres, p_id_presentador, p_nombre_presentador, p_id_acreedor, p_nombre_acreedor, p_dir1_acreedor,
            p_dir2_acreedor, p_pais_acreedor, p_iso_pais_acreedor, p_banco_moneda, p_banco_iso, p_id_lista_param_opc)
    RETURNING ctid::text INTO v_fila;
    RETURN v_fila;
END
$$;

-- Guarda una línea de pago del fichero SEPA de una remesa, con la clave de la cabecera y p_n_sec;
-- p_tipo_operacion como en XML_SEPA_CABECERA_ACTUALIZAR
CREATE FUNCTION sepa_pkg.xml_sepa_inf_pago_actualizar(p_tipo_operacion varchar, p_usrnom_cod varchar, p_f_proceso timestamp,
        p_empgrupo_cod varchar, p_emp_cod varchar, p_bancos_cod varchar, p_cfbcotmov_cod varchar, p_cfbcocomp_n_comprob numeric,
        p_n_sec numeric, p_facvtos_f_vcto timestamp, p_cfivalibro_cod varchar, p_factutipo_cod varchar,
        p_facturas_n_factura numeric, p_facvtos_n_sec numeric, p_tip_vc varchar, p_ggclipr_cod numeric, p_cfcta_cod varchar,
        p_rsocial_cod varchar, p_rsocdomic_rsocial varchar, p_rsocdomic_cod varchar, p_i_movext numeric,
        p_monedas_cod varchar, p_i_movemp numeric, p_iban varchar, p_bic varchar, p_concepto varchar,
        p_id_refer_adeudo varchar, p_tipo_adeudo varchar, p_refer_mandato varchar, p_f_firma_mandato timestamp,
        p_nombre_deudor varchar, p_dir1_deudor varchar, p_dir2_deudor varchar, p_pais_deudor varchar,
        p_iso_pais_deudor varchar, p_metodo_pago varchar, p_codigo_sepa varchar, p_codigo_gastos varchar,
        p_tipo_pago varchar, p_desglose_fac varchar, p_id_lista_param_opc numeric) RETURNS varchar
LANGUAGE plpgsql AS $$
DECLARE
    v_fila varchar;
BEGIN
    IF p_tipo_operacion = 'MODIFICAR' THEN
        DELETE FROM sepa_pkg.xml_sepa_inf_pago
        WHERE (usrnom_cod, f_proceso, empgrupo_cod, emp_cod, bancos_cod, cfbcotmov_cod, cfbcocomp_n_comprob, n_sec)
            = (p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob, p_n_sec);
        IF NOT FOUND THEN
            RAISE EXCEPTION 'No existe la línea % del fichero SEPA de la remesa %', p_n_sec, p_cfbcocomp_n_comprob;
        END IF;
    ELSIF p_tipo_operacion IS DISTINCT FROM 'INSERTAR' THEN
        RAISE EXCEPTION 'Operación no válida: %', p_tipo_operacion;
    END IF;
    INSERT INTO sepa_pkg.xml_sepa_inf_pago
    VALUES (p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob,
            p_n_sec, p_facvtos_f_vcto, p_cfivalibro_cod, p_factutipo_cod, p_facturas_n_factura, p_facvtos_n_sec, p_tip_vc,
            p_ggclipr_cod, p_cfcta_cod, p_rsocial_cod, p_rsocdomic_rsocial, p_rsocdomic_cod, p_i_movext, p_monedas_cod,
            p_i_movemp, p_iban, p_bic, p_concepto, p_id_refer_adeudo, p_tipo_adeudo, p_refer_mandato, p_f_firma_mandato,
            p_nombre_deudor, p_dir1_deudor, p_dir2_deudor, p_pais_deudor, p_iso_pais_deudor, p_metodo_pago, p_codigo_sepa,
            p_codigo_gastos, p_tipo_pago, p_desglose_fac, p_id_lista_param_opc)
    RETURNING ctid::text INTO v_fila;
    RETURN v_fila;
END
$$;

-- Nombre y dirección postal de una parte del documento XML
CREATE FUNCTION sepa_pkg.xml_parte(p_nombre varchar, p_pais varchar, p_dir1 varchar, p_dir2 varchar) RETURNS xml
LANGUAGE sql IMMUTABLE AS $$
    SELECT xmlconcat(xmlelement(name "Nm", p_nombre), xmlelement(name "PstlAdr", xmlelement(name "Ctry", p_pais),
                     xmlelement(name "AdrLine", p_dir1), xmlelement(name "AdrLine", p_dir2)))
$$;

-- Documento XML de una remesa, una fila por línea, con la cabecera y las líneas guardadas por XML_SEPA_CABECERA_ACTUALIZAR
-- y XML_SEPA_INF_PAGO_ACTUALIZAR. p_pain: pain.008.001.02 (adeudos) o pain.001.001.03 (transferencias). Un PmtInf por
-- vencimiento y, en los adeudos, por instrumento local (tipo_pago de la línea) y secuencia (tipo_adeudo)
CREATE FUNCTION sepa_pkg.xml_documento(p_pain varchar, p_usrnom_cod varchar, p_f_proceso timestamp, p_empgrupo_cod varchar,
        p_emp_cod varchar, p_bancos_cod varchar, p_cfbcotmov_cod varchar, p_cfbcocomp_n_comprob numeric,
        p_ind_apunte_cta varchar, p_prioridad_pago varchar, p_nomemp varchar, p_pais_emp varchar, p_dir1_emp varchar,
        p_dir2_emp varchar, p_iban_emp varchar, p_bic_emp varchar) RETURNS SETOF varchar
LANGUAGE plpgsql STABLE AS $$
DECLARE
    c        sepa_pkg.xml_sepa_cabecera;
    g        record;
    l        sepa_pkg.xml_sepa_inf_pago;
    v_adeudo boolean := p_pain = 'pain.008.001.02';
    v_n      integer := 0;
    v_parte  xml;
    v_cuenta xml;
    v_agente xml;
BEGIN
    SELECT * INTO c FROM sepa_pkg.xml_sepa_cabecera
    WHERE (usrnom_cod, f_proceso, empgrupo_cod, emp_cod, bancos_cod, cfbcotmov_cod, cfbcocomp_n_comprob)
        = (p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob);
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la cabecera SEPA de la remesa %', p_cfbcocomp_n_comprob;
    END IF;
    RETURN NEXT '<?xml version="1.0" encoding="UTF-8"?>';
    RETURN NEXT '<Document xmlns="urn:iso:std:iso:20022:tech:xsd:' || p_pain || '">';
    RETURN NEXT CASE WHEN v_adeudo THEN ' <CstmrDrctDbtInitn>' ELSE ' <CstmrCdtTrfInitn>' END;
    RETURN NEXT '  <GrpHdr>';
    RETURN NEXT '   ' || xmlelement(name "MsgId", c.id_mensaje);
    RETURN NEXT '   ' || xmlelement(name "CreDtTm", c.f_proceso);
    RETURN NEXT '   ' || xmlelement(name "NbOfTxs", c.n_operaciones);
    RETURN NEXT '   ' || xmlelement(name "CtrlSum", c.i_monext);
    RETURN NEXT '   ' || xmlelement(name "InitgPty", xmlelement(name "Nm", c.nombre_presentador),
                             xmlelement(name "Id", xmlelement(name "OrgId", xmlelement(name "Othr", xmlelement(name "Id", c.id_presentador)))));
    RETURN NEXT '  </GrpHdr>';
    FOR g IN
        SELECT i.facvtos_f_vcto, CASE WHEN v_adeudo THEN i.tipo_pago END AS instrumento,
               CASE WHEN v_adeudo THEN i.tipo_adeudo END AS secuencia, count(*) AS n, sum(i.i_movext) AS suma
        FROM sepa_pkg.xml_sepa_inf_pago i
        WHERE (i.usrnom_cod, i.f_proceso, i.empgrupo_cod, i.emp_cod, i.bancos_cod, i.cfbcotmov_cod, i.cfbcocomp_n_comprob)
            = (c.usrnom_cod, c.f_proceso, c.empgrupo_cod, c.emp_cod, c.bancos_cod, c.cfbcotmov_cod, c.cfbcocomp_n_comprob)
        GROUP BY 1, 2, 3
        ORDER BY 1, 2, 3
    LOOP
        v_n := v_n + 1;
        v_parte := sepa_pkg.xml_parte(p_nomemp, p_pais_emp, p_dir1_emp, p_dir2_emp);
        v_cuenta := xmlelement(name "Id", xmlelement(name "IBAN", p_iban_emp));
        v_agente := xmlelement(name "FinInstnId", xmlelement(name "BIC", p_bic_emp));
        RETURN NEXT '  <PmtInf>';
        RETURN NEXT '   ' || xmlelement(name "PmtInfId", concat(c.id_mensaje, '-', v_n));
        RETURN NEXT '   ' || xmlelement(name "PmtMtd", CASE WHEN v_adeudo THEN 'DD' ELSE 'TRF' END);
        RETURN NEXT '   ' || xmlelement(name "BtchBookg", p_ind_apunte_cta);
        RETURN NEXT '   ' || xmlelement(name "NbOfTxs", g.n);
        RETURN NEXT '   ' || xmlelement(name "CtrlSum", g.suma);
        IF v_adeudo THEN
            RETURN NEXT '   ' || xmlelement(name "PmtTpInf", xmlelement(name "SvcLvl", xmlelement(name "Cd", 'SEPA')),
                                     xmlelement(name "LclInstrm", xmlelement(name "Cd", g.instrumento)), xmlelement(name "SeqTp", g.secuencia));
            RETURN NEXT '   ' || xmlelement(name "ReqdColltnDt", g.facvtos_f_vcto::date);
            RETURN NEXT '   <Cdtr>' || v_parte || '</Cdtr>';
            RETURN NEXT '   <CdtrAcct>' || v_cuenta || '</CdtrAcct>';
            RETURN NEXT '   <CdtrAgt>' || v_agente || '</CdtrAgt>';
            RETURN NEXT '   <ChrgBr>SLEV</ChrgBr>';
            RETURN NEXT '   ' || xmlelement(name "CdtrSchmeId", xmlelement(name "Id", xmlelement(name "PrvtId", xmlelement(name "Othr",
                                     xmlelement(name "Id", c.id_acreedor), xmlelement(name "SchmeNm", xmlelement(name "Prtry", 'SEPA'))))));
        ELSE
            RETURN NEXT '   ' || xmlelement(name "PmtTpInf", xmlelement(name "InstrPrty", p_prioridad_pago),
                                     xmlelement(name "SvcLvl", xmlelement(name "Cd", 'SEPA')));
            RETURN NEXT '   ' || xmlelement(name "ReqdExctnDt", g.facvtos_f_vcto::date);
            RETURN NEXT '   <Dbtr>' || v_parte || '</Dbtr>';
            RETURN NEXT '   <DbtrAcct>' || v_cuenta || '</DbtrAcct>';
            RETURN NEXT '   <DbtrAgt>' || v_agente || '</DbtrAgt>';
            RETURN NEXT '   <ChrgBr>SLEV</ChrgBr>';
        END IF;
        FOR l IN
            SELECT * FROM sepa_pkg.xml_sepa_inf_pago i
            WHERE (i.usrnom_cod, i.f_proceso, i.empgrupo_cod, i.emp_cod, i.bancos_cod, i.cfbcotmov_cod, i.cfbcocomp_n_comprob)
                = (c.usrnom_cod, c.f_proceso, c.empgrupo_cod, c.emp_cod, c.bancos_cod, c.cfbcotmov_cod, c.cfbcocomp_n_comprob)
              AND i.facvtos_f_vcto = g.facvtos_f_vcto
              AND (NOT v_adeudo OR (i.tipo_pago, i.tipo_adeudo) IS NOT DISTINCT FROM (g.instrumento, g.secuencia))
            ORDER BY i.n_sec
        LOOP
            v_parte := sepa_pkg.xml_parte(l.nombre_deudor, l.iso_pais_deudor, l.dir1_deudor, l.dir2_deudor);
            v_cuenta := xmlelement(name "Id", xmlelement(name "IBAN", l.iban));
            v_agente := xmlelement(name "FinInstnId", xmlelement(name "BIC", l.bic));
            RETURN NEXT CASE WHEN v_adeudo THEN '   <DrctDbtTxInf>' ELSE '   <CdtTrfTxInf>' END;
            RETURN NEXT '    ' || xmlelement(name "PmtId", xmlelement(name "EndToEndId", l.id_refer_adeudo));
            IF v_adeudo THEN
                RETURN NEXT '    ' || xmlelement(name "InstdAmt", xmlattributes(l.monedas_cod AS "Ccy"), l.i_movext);
                RETURN NEXT '    ' || xmlelement(name "DrctDbtTx", xmlelement(name "MndtRltdInf",
                                          xmlelement(name "MndtId", l.refer_mandato), xmlelement(name "DtOfSgntr", l.f_firma_mandato::date)));
                RETURN NEXT '    <DbtrAgt>' || v_agente || '</DbtrAgt>';
                RETURN NEXT '    <Dbtr>' || v_parte || '</Dbtr>';
                RETURN NEXT '    <DbtrAcct>' || v_cuenta || '</DbtrAcct>';
            ELSE
                RETURN NEXT '    ' || xmlelement(name "Amt", xmlelement(name "InstdAmt", xmlattributes(l.monedas_cod AS "Ccy"), l.i_movext));
                RETURN NEXT '    <CdtrAgt>' || v_agente || '</CdtrAgt>';
                RETURN NEXT '    <Cdtr>' || v_parte || '</Cdtr>';
                RETURN NEXT '    <CdtrAcct>' || v_cuenta || '</CdtrAcct>';
            END IF;
            RETURN NEXT '    ' || xmlelement(name "RmtInf", xmlelement(name "Ustrd", l.concepto));
            RETURN NEXT CASE WHEN v_adeudo THEN '   </DrctDbtTxInf>' ELSE '   </CdtTrfTxInf>' END;
        END LOOP;
        RETURN NEXT '  </PmtInf>';
    END LOOP;
    RETURN NEXT CASE WHEN v_adeudo THEN ' </CstmrDrctDbtInitn>' ELSE ' </CstmrCdtTrfInitn>' END;
    RETURN NEXT '</Document>';
END
$$;

-- Fichero XML de adeudos directos (cuadernos 19.14 y 19.44, pain.008.001.02) de una remesa, una fila por línea
CREATE FUNCTION sepa_pkg.dame_c_19_x4_xml(p_usrnom_cod varchar, p_f_proceso timestamp, p_empgrupo_cod varchar,
        p_emp_cod varchar, p_bancos_cod varchar, p_cfbcotmov_cod varchar, p_cfbcocomp_n_comprob numeric,
        p_rem_ind_apunte_cta varchar, p_cod_tipo_pago varchar, p_nomemp varchar, p_pais_emp varchar, p_dir1_emp varchar,
        p_dir2_emp varchar, p_iban_emp varchar, p_bic_emp varchar, p_tipo_rem_npag varchar) RETURNS TABLE (texto varchar)
LANGUAGE sql STABLE AS $$
    SELECT * FROM sepa_pkg.xml_documento('pain.008.001.02', p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod,
        p_cfbcotmov_cod, p_cfbcocomp_n_comprob, p_rem_ind_apunte_cta, NULL, p_nomemp, p_pais_emp, p_dir1_emp, p_dir2_emp,
        p_iban_emp, p_bic_emp)
$$;

-- Fichero XML de transferencias (cuaderno 34.14, pain.001.001.03) de una remesa, una fila por línea
CREATE FUNCTION sepa_pkg.dame_c_34_14_xml(p_usrnom_cod varchar, p_f_proceso timestamp, p_empgrupo_cod varchar,
        p_emp_cod varchar, p_bancos_cod varchar, p_cfbcotmov_cod varchar, p_cfbcocomp_n_comprob numeric,
        p_npag_ind_apunte_cta varchar, p_cod_tipo_pago varchar, p_npag_prioridad_pago varchar, p_nomemp varchar,
        p_pais_emp varchar, p_dir1_emp varchar, p_dir2_emp varchar, p_iban_emp varchar, p_bic_emp varchar,
        p_tipo_rem_npag varchar) RETURNS TABLE (texto varchar)
LANGUAGE sql STABLE AS $$
    SELECT * FROM sepa_pkg.xml_documento('pain.001.001.03', p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod,
        p_cfbcotmov_cod, p_cfbcocomp_n_comprob, p_npag_ind_apunte_cta, p_npag_prioridad_pago, p_nomemp, p_pais_emp,
        p_dir1_emp, p_dir2_emp, p_iban_emp, p_bic_emp)
$$;

-- Datos de ejemplo del programa example/: una razón social con su dirección y su país,
-- y una remesa de adeudos directos de dos líneas con dos vencimientos
INSERT INTO sepa_pkg.paises VALUES ('034', 'ES');
INSERT INTO sepa_pkg.rsocial_direcciones VALUES ('EMP1', '1', 'B12345678');
INSERT INTO sepa_pkg.remesas_lineas VALUES
    ('G1', 'E1', 'B1', 'REM', 1, '2027-01-10', 'V', 'FV', 101, 1, 'CLI1', 'FV101-1', 'SEPA', 120.50, 'MANDATO-CLI1',
     '2025-03-01', 'CAIXESBBXXX', 'A87654321', 'Compañía Cliente Uno, S.L.', 'ES', 'Calle Mayor 1', '28001 Madrid', 'J',
     'A87654321', 'ES9121000418450200051332', 'Factura 101 vencimiento 1', 'EUR', 'CORE', 'RCUR'),
    ('G1', 'E1', 'B1', 'REM', 1, '2027-02-10', 'V', 'FV', 102, 1, 'CLI2', 'FV102-1', 'SEPA', 75.25, 'MANDATO-CLI2',
     '2026-11-15', 'BBVAESMMXXX', '12345678Z', 'José Núñez Peña', 'ES', 'Avenida del Mar 7', '46001 Valencia', 'F',
     NULL, 'ES7620770024003102575766', 'Factura 102 vencimiento 1', 'EUR', 'CORE', 'FRST');
