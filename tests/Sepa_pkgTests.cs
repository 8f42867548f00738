/*
 * Tests the Sepa_pkg routines against a live PostgreSQL database whose connection string comes
 * from the SEPA_PKG_BD environment variable. xUnit creates a new instance for each test, so each
 * test gets its own connection and transaction, and the transaction is rolled back in Dispose.
 * Helpers insert the table rows a test needs and save a header and its lines under one fixed key.
 * The document tests save three lines over two due dates and check the totals and grouping of the
 * XML the database returns.
 */
namespace Dalrazo.Bd.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Npgsql;
    using Xunit;

    /// <summary>
    /// Pruebas de Sepa_pkg en la base de datos de stubs/postgres.sh: cada prueba trabaja en una transacción
    /// que deshace al terminar, con las filas que inserta ella misma
    /// </summary>
    public class Sepa_pkgTests : IDisposable
    {
        /// <summary>
        /// PROCESO is part of every saved key; VTO1 and VTO2 are the two due dates used to split
        /// lines into groups.
        /// </summary>
        private static readonly DateTime PROCESO = new DateTime(2026, 12, 1, 9, 30, 0), VTO1 = new DateTime(2027, 1, 10), VTO2 = new DateTime(2027, 2, 10);
        private readonly NpgsqlConnection _cn = new NpgsqlConnection(Environment.GetEnvironmentVariable("SEPA_PKG_BD"));
        private readonly NpgsqlTransaction _tx;

        public Sepa_pkgTests()
        {
            _cn.Open();
            // Every routine call and query below runs on this transaction, so rows inserted by a
            // test are visible only to that test.
            _tx = _cn.BeginTransaction();
        }

        public void Dispose()
        {
            // Rolling back instead of committing leaves the database as it was, whatever the test
            // inserted.
            _tx.Rollback();
            _cn.Dispose();
        }

        /// <summary>
        /// Runs one SQL statement and returns the first column of the first row. Unnamed parameters
        /// bind by position, so the first value fills $1, the second $2, and so on.
        /// </summary>
        private object Consultar(string p_sql, params object[] p_valores)
        {
            using var _cmd = new NpgsqlCommand(p_sql, _cn, _tx);
            foreach (var _valor in p_valores)
            {
                _cmd.Parameters.Add(new NpgsqlParameter { Value = _valor });
            }
            return _cmd.ExecuteScalar();
        }

        private void InsertarDireccion()
        {
            // Maps the country code T34 to ES and stores the tax id B12345678 for company T1,
            // address 1, which the identifier tests read back.
            Consultar("INSERT INTO sepa_pkg.paises VALUES ('T34', 'ES')");
            Consultar("INSERT INTO sepa_pkg.rsocial_direcciones VALUES ('T1', '1', 'B12345678')");
        }

        /// <summary>Línea de la remesa 9 del ERP</summary>
        private void InsertarLineaRemesa(DateTime p_vto, int p_factura, decimal p_importe, string p_secuencia)
        {
            // Every line uses the same key (TG, TE, TB, REM, voucher 9) that the query tests pass;
            // the debtor name is built from the invoice number, so invoice 1 gives "Deudor 1".
            Consultar("INSERT INTO sepa_pkg.remesas_lineas (empgrupo_cod, emp_cod, bancos_cod, cfbcotmov_cod, cfbcocomp_n_comprob, "
                + "facvtos_f_vcto, cfivalibro_cod, factutipo_cod, facturas_n_factura, facvtos_n_sec, importe_ordenado, "
                + "f_firma_mandato, nombre_deudor, codigo_corx, secuencia_adeudo) "
                + "VALUES ('TG', 'TE', 'TB', 'REM', 9, $1, 'V', 'FV', $2, 1, $3, $4, $5, 'CORE', $6)",
                p_vto, p_factura, p_importe, new DateTime(2025, 3, 1), "Deudor " + p_factura, p_secuencia);
        }

        /// <summary>
        /// The default amount of 30.30 and the count of 3 match the three lines saved by
        /// GuardarFichero (10.10 + 20.00 + 0.20). Returns the row id that tests compare against
        /// ctid.
        /// </summary>
        private string GuardarCabecera(string p_operacion, string p_id_mensaje, decimal p_importe = 30.30m)
        {
            return Sepa_pkg.XML_SEPA_CABECERA_ACTUALIZAR(_tx, p_operacion, "PRUEBA", PROCESO, "TG", "TE", "TB", "REM", 9, PROCESO.Date,
                p_importe, "EUR", p_importe, p_id_mensaje, 3, "ES6000491500051234567892", "BSCHESMMXXX", "J",
                "ES97000B12345678", "Presentador", "ES97000B12345678", "Acreedor", "Calle 1", "Madrid", "T34", "ES", "EUR", "978", null);
        }

        private string GuardarLinea(string p_operacion, int p_n_sec, DateTime p_vto, decimal p_importe, string p_concepto = "Factura")
        {
            return Sepa_pkg.XML_SEPA_INF_PAGO_ACTUALIZAR(_tx, p_operacion, "PRUEBA", PROCESO, "TG", "TE", "TB", "REM", 9, p_n_sec,
                p_vto, "V", "FV", 100 + p_n_sec, 1, "C", null, null, "CLI", "CLI", null, p_importe, "EUR", p_importe,
                "ES9121000418450200051332", "CAIXESBBXXX", p_concepto, "E2E-" + p_n_sec, "RCUR", "MANDATO-" + p_n_sec,
                new DateTime(2025, 3, 1), "Deudor " + p_n_sec, "Calle 2", "Valencia", "T34", "ES", "DD", "SEPA", "SLEV", "CORE", null, null);
        }

        /// <summary>Guarda la cabecera y tres líneas con dos vencimientos</summary>
        private void GuardarFichero()
        {
            // The header must exist before the document routines run, as the last test shows.
            GuardarCabecera("INSERTAR", "MSG-9");
            GuardarLinea("INSERTAR", 1, VTO1, 10.10m);
            GuardarLinea("INSERTAR", 2, VTO1, 20.00m);
            // Because this line alone falls on VTO2, the document gets two payment groups: 30.10
            // for VTO1 and 0.20 for VTO2.
            GuardarLinea("INSERTAR", 3, VTO2, 0.20m);
        }

        /// <summary>Comprueba el documento de las líneas: sus totales, un PmtInf por vencimiento y cada línea guardada</summary>
        private static void ComprobarDocumento(IEnumerable<string> p_lineas, string p_pain)
        {
            // The routine returns the document as separate text lines, so they are joined back
            // together before parsing.
            var _xml = XDocument.Parse(string.Join("\n", p_lineas));
            XNamespace _ns = "urn:iso:std:iso:20022:tech:xsd:" + p_pain;
            Assert.Equal("MSG-9", _xml.Root.Descendants(_ns + "MsgId").Single().Value);
            // Expects the file total first and then one count per payment group in due-date order:
            // 3, then 2 for VTO1 and 1 for VTO2.
            Assert.Equal(new[] { "3", "2", "1" }, _xml.Descendants(_ns + "NbOfTxs").Select(e => e.Value));
            // Amounts are compared as text, so they must be written with two decimals.
            Assert.Equal(new[] { "30.30", "30.10", "0.20" }, _xml.Descendants(_ns + "CtrlSum").Select(e => e.Value));
            Assert.Equal(2, _xml.Descendants(_ns + "PmtInf").Count());
            Assert.Equal(new[] { "E2E-1", "E2E-2", "E2E-3" }, _xml.Descendants(_ns + "EndToEndId").Select(e => e.Value));
            Assert.Equal(new[] { "10.10", "20.00", "0.20" }, _xml.Descendants(_ns + "InstdAmt").Select(e => e.Value));
        }

        [Fact]
        public void CONVERSION_CARACTERES_NO_VALID_cambia_los_caracteres_fuera_del_juego_SEPA()
        {
            // Accented letters lose their accents, while "&" and "º" become spaces; digits and the
            // punctuation "/()+?:,'-" are kept.
            Assert.Equal("Pena Nandu y Cia   S.L. (n  1/2) +?:,'-", Sepa_pkg.CONVERSION_CARACTERES_NO_VALID(_tx, "Peña Ñandú y Çía & S.L. (nº 1/2) +?:,'-"));
            Assert.Null(Sepa_pkg.CONVERSION_CARACTERES_NO_VALID(_tx, null));
        }

        [Fact]
        public void TABLA_CONVERSION_LETRA_da_el_valor_ISO_7064()
        {
            // Letters map from 10 upward regardless of case, so "a" is 10 and "Z" is 35; a digit
            // keeps its own value, and any other character gives null.
            Assert.Equal(new decimal?[] { 10, 35, 7, null }, new[] { "a", "Z", "7", "*" }.Select(c => Sepa_pkg.TABLA_CONVERSION_LETRA(_tx, c)));
        }

        [Fact]
        public void IDENTIFICACION_FICHERO_une_tipo_fecha_y_referencia_hasta_35_caracteres()
        {
            // The result is the type prefix, then 19 digits, then the reference.
            Assert.Matches("^PRE[0-9]{19}REF-1$", Sepa_pkg.IDENTIFICACION_FICHERO(_tx, "PRE", "REF-1"));
            // A 30-character reference would go past 35 characters, so the result is cut to
            // exactly 35.
            Assert.Equal(35, Sepa_pkg.IDENTIFICACION_FICHERO(_tx, "PRE", new string('R', 30)).Length);
        }

        [Fact]
        public void VERSION_CUADERNO_dice_si_la_version_esta_en_uso()
        {
            Consultar("INSERT INTO sepa_pkg.cuadernos_version VALUES ('19.14', 'T1')");
            // Gives 1 only when a row for that version and code exists, and 0 otherwise.
            Assert.Equal(1, Sepa_pkg.VERSION_CUADERNO(_tx, "19.14", "T1"));
            Assert.Equal(0, Sepa_pkg.VERSION_CUADERNO(_tx, "19.14", "T2"));
        }

        [Fact]
        public void IDENTIFICADOR_ACREED_PRESENTA_calcula_el_identificador_con_el_pais_de_la_tabla()
        {
            InsertarDireccion();
            // The ES prefix comes from the country table row for T34, the 000 suffix argument
            // appears after the two digits following it, and the tax id ends the identifier.
            Assert.Equal("ES97000B12345678", Sepa_pkg.IDENTIFICADOR_ACREED_PRESENTA(_tx, "T1", "1", "T34", "000"));
        }

        [Fact]
        public void IDENTIFICADOR_ORDENAN_PRESENTA_calcula_el_identificador_con_el_codigo_ISO_dado()
        {
            InsertarDireccion();
            // Here the ISO code is passed as PT instead of being read from the table, and the
            // suffix is 001.
            Assert.Equal("PT92001B12345678", Sepa_pkg.IDENTIFICADOR_ORDENAN_PRESENTA(_tx, "T1", "1", "T34", "PT", null, "001"));
        }

        [Fact]
        public void Una_rutina_que_falla_da_DalrazoException_con_su_nombre()
        {
            Consultar("INSERT INTO sepa_pkg.paises VALUES ('T34', 'ES')");
            // The country row exists but company NO-EXISTE has no address row, so the routine
            // fails; the exception carries the routine name and a message that includes the
            // missing code.
            var _ex = Assert.Throws<DalrazoException>(() => Sepa_pkg.IDENTIFICADOR_ACREED_PRESENTA(_tx, "NO-EXISTE", "1", "T34", "000"));
            Assert.Equal("SEPA_PKG.IDENTIFICADOR_ACREED_PRESENTA", _ex.Rutina);
            Assert.Contains("NO-EXISTE", _ex.Message);
        }

        [Fact]
        public void XML_INFORMACION_PAGO_VTO_agrupa_las_lineas_por_vencimiento()
        {
            // The lines are inserted out of date order to show that the groups come back sorted by
            // due date.
            InsertarLineaRemesa(VTO2, 3, 0.20m, "FRST");
            InsertarLineaRemesa(VTO1, 1, 10.10m, "RCUR");
            InsertarLineaRemesa(VTO1, 2, 20.00m, "RCUR");
            var _grupos = Sepa_pkg.XML_INFORMACION_PAGO_VTO(_tx, "PRUEBA", PROCESO, "TG", "TE", "TB", "REM", 9, "true", "TP", "REM", "NORM").ToList();
            Assert.Equal(new DateTime?[] { VTO1, VTO2 }, _grupos.Select(g => g.FACVTOS_F_VCTO));
            Assert.Equal(new decimal?[] { 2, 1 }, _grupos.Select(g => g.N_OPERACIONES));
            Assert.Equal(new decimal?[] { 30.10m, 0.20m }, _grupos.Select(g => g.SUM_OPERACIONES));
            // Each group keeps the sequence type of its own lines.
            Assert.Equal(new[] { "RCUR", "FRST" }, _grupos.Select(g => g.SECUENCIA_ADEUDO));
            Assert.All(_grupos, g => Assert.Equal((9, "DD", "CORE", "PRUEBA"), (g.CFBCOCOMP_N_COMPROB, g.METODO_PAGO, g.CODIGO_CORX, g.PROPIETARIO)));
        }

        [Fact]
        public void XML_INFORMACION_PAGO_da_las_lineas_de_un_vencimiento_con_sus_tipos()
        {
            InsertarLineaRemesa(VTO1, 2, 20.00m, "RCUR");
            InsertarLineaRemesa(VTO1, 1, 10.10m, "RCUR");
            InsertarLineaRemesa(VTO2, 3, 0.20m, "FRST");
            var _lineas = Sepa_pkg.XML_INFORMACION_PAGO(_tx, "PRUEBA", PROCESO, "TG", "TE", "TB", "REM", 9, VTO1, null, "REM", null).ToList();
            Assert.Equal(new int?[] { 1, 2 }, _lineas.Select(l => l.FACTURAS_N_FACTURA));
            Assert.Equal(new decimal?[] { 10.10m, 20.00m }, _lineas.Select(l => l.IMPORTE_ORDENADO));
            Assert.Equal(new DateTime(2025, 3, 1), _lineas[0].F_FIRMA_MANDATO);
            Assert.Equal("Deudor 1", _lineas[0].NOMBRE_DEUDOR);
            // The IBAN is null because InsertarLineaRemesa never sets it.
            Assert.Null(_lineas[0].IBAN);
            // Filtering VTO1 by FRST gives nothing because both VTO1 lines are RCUR.
            Assert.Empty(Sepa_pkg.XML_INFORMACION_PAGO(_tx, "PRUEBA", PROCESO, "TG", "TE", "TB", "REM", 9, VTO1, "FRST", "REM", null));
        }

        [Fact]
        public void XML_SEPA_CABECERA_ACTUALIZAR_inserta_y_modifica_la_cabecera()
        {
            var _fila = GuardarCabecera("INSERTAR", "MSG-1");
            // The returned value is a row id, so it is cast to tid and compared with ctid to find
            // the inserted row.
            Assert.Equal("MSG-1", Consultar("SELECT id_mensaje FROM sepa_pkg.xml_sepa_cabecera WHERE ctid = $1::tid", _fila));
            // MODIFICAR on the same key updates the row in place of adding one. PostgreSQL gives
            // an updated row a new ctid, so the id returned by this call is the one to use.
            _fila = GuardarCabecera("MODIFICAR", "MSG-2", 5.50m);
            Assert.Equal(5.50m, Consultar("SELECT i_monext FROM sepa_pkg.xml_sepa_cabecera WHERE ctid = $1::tid AND id_mensaje = 'MSG-2'", _fila));
            // count(*) is a bigint, which comes back as long, hence 1L.
            Assert.Equal(1L, Consultar("SELECT count(*) FROM sepa_pkg.xml_sepa_cabecera"));
        }

        [Fact]
        public void XML_SEPA_INF_PAGO_ACTUALIZAR_inserta_y_modifica_la_linea()
        {
            var _fila = GuardarLinea("INSERTAR", 1, VTO1, 10.10m);
            Assert.Equal("Factura", Consultar("SELECT concepto FROM sepa_pkg.xml_sepa_inf_pago WHERE ctid = $1::tid", _fila));
            _fila = GuardarLinea("MODIFICAR", 1, VTO2, 7.00m, "Otro concepto");
            // The due date is part of what MODIFICAR changes: it moves from VTO1 to VTO2.
            Assert.Equal(VTO2, Consultar("SELECT facvtos_f_vcto FROM sepa_pkg.xml_sepa_inf_pago WHERE ctid = $1::tid AND concepto = 'Otro concepto'", _fila));
            Assert.Equal(1L, Consultar("SELECT count(*) FROM sepa_pkg.xml_sepa_inf_pago"));
        }

        [Fact]
        public void Un_segundo_INSERTAR_de_la_misma_clave_da_DalrazoException()
        {
            GuardarCabecera("INSERTAR", "MSG-1");
            // The key is identical to the first insert, so the routine fails rather than adding a
            // duplicate header.
            var _ex = Assert.Throws<DalrazoException>(() => GuardarCabecera("INSERTAR", "MSG-1"));
            Assert.Equal("SEPA_PKG.XML_SEPA_CABECERA_ACTUALIZAR", _ex.Rutina);
        }

        [Fact]
        public void DAME_C_19_X4_XML_da_el_documento_de_adeudos()
        {
            GuardarFichero();
            // The same saved rows are expected to produce a direct debit document in the
            // pain.008.001.02 namespace.
            ComprobarDocumento(Sepa_pkg.DAME_C_19_X4_XML(_tx, "PRUEBA", PROCESO, "TG", "TE", "TB", "REM", 9, "true", null, "Empresa", "ES",
                "Calle 1", "Madrid", "ES6000491500051234567892", "BSCHESMMXXX", "REM").Select(l => l.TEXTO), "pain.008.001.02");
        }

        [Fact]
        public void DAME_C_34_14_XML_da_el_documento_de_transferencias()
        {
            GuardarFichero();
            // The same saved rows are expected to produce a transfer document in the
            // pain.001.001.03 namespace, with the same totals and references.
            ComprobarDocumento(Sepa_pkg.DAME_C_34_14_XML(_tx, "PRUEBA", PROCESO, "TG", "TE", "TB", "REM", 9, "true", null, "NORM", "Empresa",
                "ES", "Calle 1", "Madrid", "ES6000491500051234567892", "BSCHESMMXXX", "NPAG").Select(l => l.TEXTO), "pain.001.001.03");
        }

        [Fact]
        public void DAME_C_19_X4_XML_sin_cabecera_guardada_da_DalrazoException()
        {
            // Nothing has been saved in this transaction, so the routine fails and reports its own
            // name.
            var _ex = Assert.Throws<DalrazoException>(() => Sepa_pkg.DAME_C_19_X4_XML(_tx, "PRUEBA", PROCESO, "TG", "TE", "TB", "REM", 9,
                "true", null, "Empresa", "ES", "Calle 1", "Madrid", "ES6000491500051234567892", "BSCHESMMXXX", "REM"));
            Assert.Equal("SEPA_PKG.DAME_C_19_X4_XML", _ex.Rutina);
        }
    }
}
