/*
 * Builds a SEPA direct debit file for one remittance by chaining database routines inside a single
 * transaction. It first reads the remittance lines grouped by due date. It then saves a header
 * whose totals are summed from those groups and saves every line of each group with a running
 * sequence number. Finally it asks the database for the document built from the saved rows and
 * prints it line by line. Every call passes the same key values and the same process time, and the
 * transaction is committed only after the whole document has been printed.
 */
namespace Dalrazo.Bd.Ejemplo
{
    using System;
    using System.Linq;
    using Npgsql;

    /// <summary>
    /// Ejemplo: genera el fichero SEPA de adeudos directos (cuaderno 19.14) de la remesa de ejemplo
    /// de stubs/SEPA_PKG.sql y escribe sus líneas. Se ejecuta con stubs/postgres.sh dotnet run --project example
    /// </summary>
    public static class Programa
    {
        private const string USUARIO = "EJEMPLO", GRUPO = "G1", EMPRESA = "E1", BANCO = "B1", MOVIMIENTO = "REM";
        private const int COMPROBANTE = 1;
        private const string NOMBRE_EMP = "Empresa de Ejemplo, S.L.", DIR1_EMP = "Plaza de España 1", DIR2_EMP = "28008 Madrid";
        private const string IBAN_EMP = "ES6000491500051234567892", BIC_EMP = "BSCHESMMXXX";

        public static void Main()
        {
            using var _cn = new NpgsqlConnection(Environment.GetEnvironmentVariable("SEPA_PKG_BD"));
            _cn.Open();
            using var _tx = _cn.BeginTransaction();
            // Taken once so that the header, the lines and the document query all carry the same
            // process time as part of their key.
            var _proceso = DateTime.Now;
            // Cleans text through the database routine on the same transaction, which replaces
            // characters outside the SEPA set; for example, "Peña" becomes "Pena".
            Func<string, string> _limpio = p_texto => Sepa_pkg.CONVERSION_CARACTERES_NO_VALID(_tx, p_texto);

            var _grupos = Sepa_pkg.XML_INFORMACION_PAGO_VTO(_tx, USUARIO, _proceso, GRUPO, EMPRESA, BANCO, MOVIMIENTO, COMPROBANTE,
                "false", null, "REM", null).ToList();
            var _mensaje = Sepa_pkg.IDENTIFICACION_FICHERO(_tx, "PRE", "REM" + COMPROBANTE);
            var _acreedor = Sepa_pkg.IDENTIFICADOR_ACREED_PRESENTA(_tx, "EMP1", "1", "034", "000");
            // The nullable sums skip null values and give zero when there are no groups; with
            // groups of 30.10 and 0.20 the header amount is 30.30.
            var _importe = _grupos.Sum(g => g.SUM_OPERACIONES);
            Sepa_pkg.XML_SEPA_CABECERA_ACTUALIZAR(_tx, "INSERTAR", USUARIO, _proceso, GRUPO, EMPRESA, BANCO, MOVIMIENTO, COMPROBANTE,
                _proceso.Date, _importe, "EUR", _importe, _mensaje, _grupos.Sum(g => g.N_OPERACIONES), IBAN_EMP, BIC_EMP, "J",
                _acreedor, _limpio(NOMBRE_EMP), _acreedor, _limpio(NOMBRE_EMP), _limpio(DIR1_EMP), _limpio(DIR2_EMP), "034", "ES",
                "EUR", "978", null);

            // The counter runs across all groups rather than per group: two lines in the first
            // group and one in the second are numbered 1, 2 and 3.
            var _n_sec = 0;
            foreach (var _grupo in _grupos)
            {
                foreach (var _linea in Sepa_pkg.XML_INFORMACION_PAGO(_tx, USUARIO, _proceso, GRUPO, EMPRESA, BANCO, MOVIMIENTO,
                    COMPROBANTE, _grupo.FACVTOS_F_VCTO, _grupo.SECUENCIA_ADEUDO, "REM", null))
                {
                    Sepa_pkg.XML_SEPA_INF_PAGO_ACTUALIZAR(_tx, "INSERTAR", USUARIO, _proceso, GRUPO, EMPRESA, BANCO, MOVIMIENTO,
                        COMPROBANTE, ++_n_sec, _linea.FACVTOS_F_VCTO, _linea.CFIVALIBRO_COD, _linea.FACTUTIPO_COD,
                        _linea.FACTURAS_N_FACTURA, _linea.FACVTOS_N_SEC, "C", null, null, _linea.RSOCIAL_COD, _linea.RSOCIAL_COD, null,
                        _linea.IMPORTE_ORDENADO, _linea.MONEDA, _linea.IMPORTE_ORDENADO, _linea.IBAN, _linea.BIC,
                        _limpio(_linea.NO_ESTRUCTURADO), _linea.REFER_ADEUDO, _grupo.SECUENCIA_ADEUDO, _linea.ID_MANDATO,
                        _linea.F_FIRMA_MANDATO, _limpio(_linea.NOMBRE_DEUDOR), _limpio(_linea.DIR1_DEUDOR), _limpio(_linea.DIR2_DEUDOR),
                        _linea.PAIS_DEUDOR, _linea.PAIS_DEUDOR, _grupo.METODO_PAGO, _grupo.CODIGO_SEPA, _grupo.CLAUSULA_GASTOS,
                        _grupo.CODIGO_CORX, null, null);
                }
            }

            // Reads back the saved header and lines, so it must run after both inserts; without a
            // saved header the routine fails.
            foreach (var _texto in Sepa_pkg.DAME_C_19_X4_XML(_tx, USUARIO, _proceso, GRUPO, EMPRESA, BANCO, MOVIMIENTO, COMPROBANTE,
                "false", null, _limpio(NOMBRE_EMP), "ES", _limpio(DIR1_EMP), _limpio(DIR2_EMP), IBAN_EMP, BIC_EMP, "REM"))
            {
                Console.WriteLine(_texto.TEXTO);
            }
            // If any call throws before this point, the transaction is disposed without a commit
            // and nothing saved here remains.
            _tx.Commit();
        }
    }
}
