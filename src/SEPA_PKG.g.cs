namespace Dalrazo.Bd
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Dalrazo.Bd.Llamadas;

    /// <summary>
    /// Package generado a partir del package SEPA_PKG <br />
    /// </summary>
    public static class Sepa_pkg
    {
        /// <summary>
        /// Generado a partir de FUNCTION CONVERSION_CARACTERES_NO_VALID
        /// </summary>
        [Nombre("SEPA_PKG.CONVERSION_CARACTERES_NO_VALID")]
        [return: VARCHAR2(4000)]
        public delegate string __CONVERSION_CARACTERES_NO_VALID_V(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_valor);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_valor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <returns> Value of type VARCHAR2 </returns>
        public static string CONVERSION_CARACTERES_NO_VALID(System.Data.IDbTransaction p_transaccion, string p_valor, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__CONVERSION_CARACTERES_NO_VALID_V _dlg;
            string _result;
            try { _dlg = Llamadas.Funcion.Crear<__CONVERSION_CARACTERES_NO_VALID_V>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.CONVERSION_CARACTERES_NO_VALID", ex);
            }
            try { _result = _dlg(p_transaccion, p_valor); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.CONVERSION_CARACTERES_NO_VALID", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de PROCEDURE DAME_C_19_X4_XML
        /// </summary>
        [Nombre("SEPA_PKG.DAME_C_19_X4_XML")]
        public delegate IEnumerable<IDAME_C_19_X4_XML> __DAME_C_19_X4_XML_VDVVVVNVVVVVVVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod, [DATE] DateTime? p_f_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_bancos_cod, [VARCHAR2(4)] string p_cfbcotmov_cod, [NUMBER(8)] int? p_cfbcocomp_n_comprob, [VARCHAR2(4000)] string p_rem_ind_apunte_cta, [VARCHAR2(4000)] string p_cod_tipo_pago, [VARCHAR2(40)] string p_nomemp, [VARCHAR2(2)] string p_pais_emp, [VARCHAR2(4000)] string p_dir1_emp, [VARCHAR2(4000)] string p_dir2_emp, [VARCHAR2(4000)] string p_iban_emp, [VARCHAR2(11)] string p_bic_emp, [VARCHAR2(4000)] string p_tipo_rem_npag);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_usrnom_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_f_proceso"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_empgrupo_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_emp_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_bancos_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcotmov_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcocomp_n_comprob"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_rem_ind_apunte_cta"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cod_tipo_pago"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_nomemp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_pais_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_dir1_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_dir2_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_iban_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_bic_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_tipo_rem_npag"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        public static IEnumerable<IDAME_C_19_X4_XML> DAME_C_19_X4_XML(System.Data.IDbTransaction p_transaccion, string p_usrnom_cod, System.DateTime? p_f_proceso, string p_empgrupo_cod, string p_emp_cod, string p_bancos_cod, string p_cfbcotmov_cod, System.Int32? p_cfbcocomp_n_comprob, string p_rem_ind_apunte_cta, string p_cod_tipo_pago, string p_nomemp, string p_pais_emp, string p_dir1_emp, string p_dir2_emp, string p_iban_emp, string p_bic_emp, string p_tipo_rem_npag, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__DAME_C_19_X4_XML_VDVVVVNVVVVVVVVV _dlg;
            IEnumerable<IDAME_C_19_X4_XML> _result;
            try { _dlg = Llamadas.Funcion.Crear<__DAME_C_19_X4_XML_VDVVVVNVVVVVVVVV>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.DAME_C_19_X4_XML", ex);
            }
            try { _result = _dlg(p_transaccion, p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob, p_rem_ind_apunte_cta, p_cod_tipo_pago, p_nomemp, p_pais_emp, p_dir1_emp, p_dir2_emp, p_iban_emp, p_bic_emp, p_tipo_rem_npag); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.DAME_C_19_X4_XML", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de PROCEDURE DAME_C_34_14_XML
        /// </summary>
        [Nombre("SEPA_PKG.DAME_C_34_14_XML")]
        public delegate IEnumerable<IDAME_C_34_14_XML> __DAME_C_34_14_XML_VDVVVVNVVVVVVVVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod, [DATE] DateTime? p_f_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_bancos_cod, [VARCHAR2(4)] string p_cfbcotmov_cod, [NUMBER(8)] int? p_cfbcocomp_n_comprob, [VARCHAR2(4000)] string p_npag_ind_apunte_cta, [VARCHAR2(4000)] string p_cod_tipo_pago, [VARCHAR2(4000)] string p_npag_prioridad_pago, [VARCHAR2(40)] string p_nomemp, [VARCHAR2(2)] string p_pais_emp, [VARCHAR2(4000)] string p_dir1_emp, [VARCHAR2(4000)] string p_dir2_emp, [VARCHAR2(4000)] string p_iban_emp, [VARCHAR2(11)] string p_bic_emp, [VARCHAR2(4000)] string p_tipo_rem_npag);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_usrnom_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_f_proceso"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_empgrupo_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_emp_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_bancos_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcotmov_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcocomp_n_comprob"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_npag_ind_apunte_cta"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cod_tipo_pago"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_npag_prioridad_pago"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_nomemp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_pais_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_dir1_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_dir2_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_iban_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_bic_emp"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_tipo_rem_npag"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        public static IEnumerable<IDAME_C_34_14_XML> DAME_C_34_14_XML(System.Data.IDbTransaction p_transaccion, string p_usrnom_cod, System.DateTime? p_f_proceso, string p_empgrupo_cod, string p_emp_cod, string p_bancos_cod, string p_cfbcotmov_cod, System.Int32? p_cfbcocomp_n_comprob, string p_npag_ind_apunte_cta, string p_cod_tipo_pago, string p_npag_prioridad_pago, string p_nomemp, string p_pais_emp, string p_dir1_emp, string p_dir2_emp, string p_iban_emp, string p_bic_emp, string p_tipo_rem_npag, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__DAME_C_34_14_XML_VDVVVVNVVVVVVVVVV _dlg;
            IEnumerable<IDAME_C_34_14_XML> _result;
            try { _dlg = Llamadas.Funcion.Crear<__DAME_C_34_14_XML_VDVVVVNVVVVVVVVVV>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.DAME_C_34_14_XML", ex);
            }
            try { _result = _dlg(p_transaccion, p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob, p_npag_ind_apunte_cta, p_cod_tipo_pago, p_npag_prioridad_pago, p_nomemp, p_pais_emp, p_dir1_emp, p_dir2_emp, p_iban_emp, p_bic_emp, p_tipo_rem_npag); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.DAME_C_34_14_XML", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de FUNCTION IDENTIFICACION_FICHERO
        /// </summary>
        [Nombre("SEPA_PKG.IDENTIFICACION_FICHERO")]
        [return: VARCHAR2(4000)]
        public delegate string __IDENTIFICACION_FICHERO_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_tipo, [VARCHAR2(400)] string p_referencia);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_tipo"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_referencia"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <returns> Value of type VARCHAR2 </returns>
        public static string IDENTIFICACION_FICHERO(System.Data.IDbTransaction p_transaccion, string p_tipo, string p_referencia, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__IDENTIFICACION_FICHERO_VV _dlg;
            string _result;
            try { _dlg = Llamadas.Funcion.Crear<__IDENTIFICACION_FICHERO_VV>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.IDENTIFICACION_FICHERO", ex);
            }
            try { _result = _dlg(p_transaccion, p_tipo, p_referencia); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.IDENTIFICACION_FICHERO", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de FUNCTION IDENTIFICADOR_ACREED_PRESENTA
        /// </summary>
        [Nombre("SEPA_PKG.IDENTIFICADOR_ACREED_PRESENTA")]
        [return: VARCHAR2(4000)]
        public delegate string __IDENTIFICADOR_ACREED_PRESENTA_VVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] string p_rsocial_cod, [VARCHAR2(6)] string p_rsocdir_cod, [VARCHAR2(4)] string p_pais_cod, [VARCHAR2(3)] string p_sufijo);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_rsocial_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_rsocdir_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_pais_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_sufijo"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <returns> Value of type VARCHAR2 </returns>
        public static string IDENTIFICADOR_ACREED_PRESENTA(System.Data.IDbTransaction p_transaccion, string p_rsocial_cod, string p_rsocdir_cod, string p_pais_cod, string p_sufijo, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__IDENTIFICADOR_ACREED_PRESENTA_VVVV _dlg;
            string _result;
            try { _dlg = Llamadas.Funcion.Crear<__IDENTIFICADOR_ACREED_PRESENTA_VVVV>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.IDENTIFICADOR_ACREED_PRESENTA", ex);
            }
            try { _result = _dlg(p_transaccion, p_rsocial_cod, p_rsocdir_cod, p_pais_cod, p_sufijo); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.IDENTIFICADOR_ACREED_PRESENTA", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de FUNCTION IDENTIFICADOR_ORDENAN_PRESENTA
        /// </summary>
        [Nombre("SEPA_PKG.IDENTIFICADOR_ORDENAN_PRESENTA")]
        [return: VARCHAR2(4000)]
        public delegate string __IDENTIFICADOR_ORDENAN_PRESENTA_VVVVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] string p_rsocial_cod, [VARCHAR2(6)] string p_rsocdir_cod, [VARCHAR2(4)] string p_pais_cod, [VARCHAR2(2)] string p_iso_pais, [VARCHAR2(4)] string p_cee_pais, [VARCHAR2(3)] string p_sufijo);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_rsocial_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_rsocdir_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_pais_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_iso_pais"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cee_pais"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_sufijo"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <returns> Value of type VARCHAR2 </returns>
        public static string IDENTIFICADOR_ORDENAN_PRESENTA(System.Data.IDbTransaction p_transaccion, string p_rsocial_cod, string p_rsocdir_cod, string p_pais_cod, string p_iso_pais, string p_cee_pais, string p_sufijo, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__IDENTIFICADOR_ORDENAN_PRESENTA_VVVVVV _dlg;
            string _result;
            try { _dlg = Llamadas.Funcion.Crear<__IDENTIFICADOR_ORDENAN_PRESENTA_VVVVVV>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.IDENTIFICADOR_ORDENAN_PRESENTA", ex);
            }
            try { _result = _dlg(p_transaccion, p_rsocial_cod, p_rsocdir_cod, p_pais_cod, p_iso_pais, p_cee_pais, p_sufijo); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.IDENTIFICADOR_ORDENAN_PRESENTA", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de FUNCTION TABLA_CONVERSION_LETRA
        /// </summary>
        [Nombre("SEPA_PKG.TABLA_CONVERSION_LETRA")]
        [return: NUMBER]
        public delegate decimal? __TABLA_CONVERSION_LETRA_V(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_caracter);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_caracter"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <returns> Value of type NUMBER </returns>
        public static decimal? TABLA_CONVERSION_LETRA(System.Data.IDbTransaction p_transaccion, string p_caracter, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__TABLA_CONVERSION_LETRA_V _dlg;
            decimal? _result;
            try { _dlg = Llamadas.Funcion.Crear<__TABLA_CONVERSION_LETRA_V>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.TABLA_CONVERSION_LETRA", ex);
            }
            try { _result = _dlg(p_transaccion, p_caracter); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.TABLA_CONVERSION_LETRA", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de FUNCTION VERSION_CUADERNO
        /// </summary>
        [Nombre("SEPA_PKG.VERSION_CUADERNO")]
        [return: NUMBER]
        public delegate decimal? __VERSION_CUADERNO_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_cuaderno, [VARCHAR2(4000)] string p_version);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_cuaderno"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_version"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <returns> Value of type NUMBER </returns>
        public static decimal? VERSION_CUADERNO(System.Data.IDbTransaction p_transaccion, string p_cuaderno, string p_version, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__VERSION_CUADERNO_VV _dlg;
            decimal? _result;
            try { _dlg = Llamadas.Funcion.Crear<__VERSION_CUADERNO_VV>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.VERSION_CUADERNO", ex);
            }
            try { _result = _dlg(p_transaccion, p_cuaderno, p_version); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.VERSION_CUADERNO", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de PROCEDURE XML_INFORMACION_PAGO
        /// </summary>
        [Nombre("SEPA_PKG.XML_INFORMACION_PAGO")]
        public delegate IEnumerable<IXML_INFORMACION_PAGO> __XML_INFORMACION_PAGO_VDVVVVNDVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod, [DATE] DateTime? p_f_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_bancos_cod, [VARCHAR2(4)] string p_cfbcotmov_cod, [NUMBER(8)] int? p_cfbcocomp_n_comprob, [DATE] DateTime? p_f_vcto, [VARCHAR2(4000)] string p_tipo_adeudo, [VARCHAR2(4000)] string p_tipo_rem_npag, [VARCHAR2(4000)] string p_tipo_pago);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_usrnom_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_f_proceso"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_empgrupo_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_emp_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_bancos_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcotmov_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcocomp_n_comprob"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_f_vcto"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_tipo_adeudo"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_tipo_rem_npag"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_tipo_pago"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        public static IEnumerable<IXML_INFORMACION_PAGO> XML_INFORMACION_PAGO(System.Data.IDbTransaction p_transaccion, string p_usrnom_cod, System.DateTime? p_f_proceso, string p_empgrupo_cod, string p_emp_cod, string p_bancos_cod, string p_cfbcotmov_cod, System.Int32? p_cfbcocomp_n_comprob, System.DateTime? p_f_vcto, string p_tipo_adeudo, string p_tipo_rem_npag, string p_tipo_pago, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__XML_INFORMACION_PAGO_VDVVVVNDVVV _dlg;
            IEnumerable<IXML_INFORMACION_PAGO> _result;
            try { _dlg = Llamadas.Funcion.Crear<__XML_INFORMACION_PAGO_VDVVVVNDVVV>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.XML_INFORMACION_PAGO", ex);
            }
            try { _result = _dlg(p_transaccion, p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob, p_f_vcto, p_tipo_adeudo, p_tipo_rem_npag, p_tipo_pago); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.XML_INFORMACION_PAGO", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de PROCEDURE XML_INFORMACION_PAGO_VTO
        /// </summary>
        [Nombre("SEPA_PKG.XML_INFORMACION_PAGO_VTO")]
        public delegate IEnumerable<IXML_INFORMACION_PAGO_VTO> __XML_INFORMACION_PAGO_VTO_VDVVVVNVVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod, [DATE] DateTime? p_f_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_bancos_cod, [VARCHAR2(4)] string p_cfbcotmov_cod, [NUMBER(8)] int? p_cfbcocomp_n_comprob, [VARCHAR2(4000)] string p_xxx_ind_apunte_cta, [VARCHAR2(4000)] string p_cod_tipo_pago, [VARCHAR2(4000)] string p_tipo_rem_npag, [VARCHAR2(4000)] string p_npag_prioridad_pago);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_usrnom_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_f_proceso"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_empgrupo_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_emp_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_bancos_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcotmov_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcocomp_n_comprob"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_xxx_ind_apunte_cta"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cod_tipo_pago"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_tipo_rem_npag"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_npag_prioridad_pago"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        public static IEnumerable<IXML_INFORMACION_PAGO_VTO> XML_INFORMACION_PAGO_VTO(System.Data.IDbTransaction p_transaccion, string p_usrnom_cod, System.DateTime? p_f_proceso, string p_empgrupo_cod, string p_emp_cod, string p_bancos_cod, string p_cfbcotmov_cod, System.Int32? p_cfbcocomp_n_comprob, string p_xxx_ind_apunte_cta, string p_cod_tipo_pago, string p_tipo_rem_npag, string p_npag_prioridad_pago, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__XML_INFORMACION_PAGO_VTO_VDVVVVNVVVV _dlg;
            IEnumerable<IXML_INFORMACION_PAGO_VTO> _result;
            try { _dlg = Llamadas.Funcion.Crear<__XML_INFORMACION_PAGO_VTO_VDVVVVNVVVV>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.XML_INFORMACION_PAGO_VTO", ex);
            }
            try { _result = _dlg(p_transaccion, p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob, p_xxx_ind_apunte_cta, p_cod_tipo_pago, p_tipo_rem_npag, p_npag_prioridad_pago); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.XML_INFORMACION_PAGO_VTO", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de FUNCTION XML_SEPA_CABECERA_ACTUALIZAR
        /// </summary>
        [Nombre("SEPA_PKG.XML_SEPA_CABECERA_ACTUALIZAR")]
        [return: ROWID]
        public delegate string __XML_SEPA_CABECERA_ACTUALIZAR_VVDVVVVNDNVNVNVVVVVVVVVVVVVN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_tipo_operacion, [VARCHAR2(30)] string p_usrnom_cod, [DATE] DateTime? p_f_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_bancos_cod, [VARCHAR2(4)] string p_cfbcotmov_cod, [NUMBER(8)] int? p_cfbcocomp_n_comprob, [DATE] DateTime? p_f_comprob, [NUMBER(14, 2)] decimal? p_i_monext, [VARCHAR2(4)] string p_monedas_cod, [NUMBER(14, 2)] decimal? p_i_monemp, [VARCHAR2(35)] string p_id_mensaje, [NUMBER] decimal? p_n_operaciones, [VARCHAR2(34)] string p_banco_iban, [VARCHAR2(11)] string p_banco_bic, [VARCHAR2(1)] string p_tipo_persona_pres, [VARCHAR2(35)] string p_id_presentador, [VARCHAR2(70)] string p_nombre_presentador, [VARCHAR2(35)] string p_id_acreedor, [VARCHAR2(70)] string p_nombre_acreedor, [VARCHAR2(70)] string p_dir1_acreedor, [VARCHAR2(70)] string p_dir2_acreedor, [VARCHAR2(4)] string p_pais_acreedor, [VARCHAR2(2)] string p_iso_pais_acreedor, [VARCHAR2(4)] string p_banco_moneda, [VARCHAR2(3)] string p_banco_iso, [NUMBER] decimal? p_id_lista_param_opc);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_tipo_operacion"> VARCHAR2 (Type : VARCHAR2) ---------<p>INSERTAR o MODIFICAR</p></param>
        /// <param name="p_usrnom_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_f_proceso"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_empgrupo_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_emp_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_bancos_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcotmov_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcocomp_n_comprob"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_f_comprob"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_i_monext"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_monedas_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_i_monemp"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_id_mensaje"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_n_operaciones"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_banco_iban"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_banco_bic"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_tipo_persona_pres"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_id_presentador"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_nombre_presentador"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_id_acreedor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_nombre_acreedor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_dir1_acreedor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_dir2_acreedor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_pais_acreedor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_iso_pais_acreedor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_banco_moneda"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_banco_iso"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_id_lista_param_opc"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <returns> Value of type ROWID </returns>
        public static string XML_SEPA_CABECERA_ACTUALIZAR(System.Data.IDbTransaction p_transaccion, string p_tipo_operacion, string p_usrnom_cod, System.DateTime? p_f_proceso, string p_empgrupo_cod, string p_emp_cod, string p_bancos_cod, string p_cfbcotmov_cod, System.Int32? p_cfbcocomp_n_comprob, System.DateTime? p_f_comprob, System.Decimal? p_i_monext, string p_monedas_cod, System.Decimal? p_i_monemp, string p_id_mensaje, System.Decimal? p_n_operaciones, string p_banco_iban, string p_banco_bic, string p_tipo_persona_pres, string p_id_presentador, string p_nombre_presentador, string p_id_acreedor, string p_nombre_acreedor, string p_dir1_acreedor, string p_dir2_acreedor, string p_pais_acreedor, string p_iso_pais_acreedor, string p_banco_moneda, string p_banco_iso, System.Decimal? p_id_lista_param_opc, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__XML_SEPA_CABECERA_ACTUALIZAR_VVDVVVVNDNVNVNVVVVVVVVVVVVVN _dlg;
            string _result;
            try { _dlg = Llamadas.Funcion.Crear<__XML_SEPA_CABECERA_ACTUALIZAR_VVDVVVVNDNVNVNVVVVVVVVVVVVVN>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.XML_SEPA_CABECERA_ACTUALIZAR", ex);
            }
            try { _result = _dlg(p_transaccion, p_tipo_operacion, p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob, p_f_comprob, p_i_monext, p_monedas_cod, p_i_monemp, p_id_mensaje, p_n_operaciones, p_banco_iban, p_banco_bic, p_tipo_persona_pres, p_id_presentador, p_nombre_presentador, p_id_acreedor, p_nombre_acreedor, p_dir1_acreedor, p_dir2_acreedor, p_pais_acreedor, p_iso_pais_acreedor, p_banco_moneda, p_banco_iso, p_id_lista_param_opc); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.XML_SEPA_CABECERA_ACTUALIZAR", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de FUNCTION XML_SEPA_INF_PAGO_ACTUALIZAR
        /// </summary>
        [Nombre("SEPA_PKG.XML_SEPA_INF_PAGO_ACTUALIZAR")]
        [return: ROWID]
        public delegate string __XML_SEPA_INF_PAGO_ACTUALIZAR_VVDVVVVNNDVVNNVNVVVVNVNVVVVVVDVVVVVVVVVVN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_tipo_operacion, [VARCHAR2(30)] string p_usrnom_cod, [DATE] DateTime? p_f_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_bancos_cod, [VARCHAR2(4)] string p_cfbcotmov_cod, [NUMBER(8)] int? p_cfbcocomp_n_comprob, [NUMBER(8)] int? p_n_sec, [DATE] DateTime? p_facvtos_f_vcto, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_facturas_n_factura, [NUMBER(4)] int? p_facvtos_n_sec, [VARCHAR2(1)] string p_tip_vc, [NUMBER] decimal? p_ggclipr_cod, [VARCHAR2(15)] string p_cfcta_cod, [VARCHAR2(20)] string p_rsocial_cod, [VARCHAR2(20)] string p_rsocdomic_rsocial, [VARCHAR2(4)] string p_rsocdomic_cod, [NUMBER(14, 2)] decimal? p_i_movext, [VARCHAR2(4)] string p_monedas_cod, [NUMBER(14, 2)] decimal? p_i_movemp, [VARCHAR2(34)] string p_iban, [VARCHAR2(11)] string p_bic, [VARCHAR2(140)] string p_concepto, [VARCHAR2(35)] string p_id_refer_adeudo, [VARCHAR2(4)] string p_tipo_adeudo, [VARCHAR2(35)] string p_refer_mandato, [DATE] DateTime? p_f_firma_mandato, [VARCHAR2(70)] string p_nombre_deudor, [VARCHAR2(70)] string p_dir1_deudor, [VARCHAR2(70)] string p_dir2_deudor, [VARCHAR2(4)] string p_pais_deudor, [VARCHAR2(2)] string p_iso_pais_deudor, [VARCHAR2(3)] string p_metodo_pago, [VARCHAR2(4)] string p_codigo_sepa, [VARCHAR2(4)] string p_codigo_gastos, [VARCHAR2(4)] string p_tipo_pago, [VARCHAR2(4000)] string p_desglose_fac, [NUMBER] decimal? p_id_lista_param_opc);

        /// <param name="_p_config">configuración de la llamada</param>
        /// <param name="p_tipo_operacion"> VARCHAR2 (Type : VARCHAR2) ---------<p>INSERTAR o MODIFICAR</p></param>
        /// <param name="p_usrnom_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_f_proceso"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_empgrupo_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_emp_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_bancos_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcotmov_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_cfbcocomp_n_comprob"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_n_sec"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_facvtos_f_vcto"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_cfivalibro_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_factutipo_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_facturas_n_factura"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_facvtos_n_sec"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_tip_vc"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_ggclipr_cod"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_cfcta_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_rsocial_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_rsocdomic_rsocial"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_rsocdomic_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_i_movext"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_monedas_cod"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_i_movemp"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <param name="p_iban"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_bic"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_concepto"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_id_refer_adeudo"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_tipo_adeudo"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_refer_mandato"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_f_firma_mandato"> DATE (Type : DATE) ---------<p>No comment</p></param>
        /// <param name="p_nombre_deudor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_dir1_deudor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_dir2_deudor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_pais_deudor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_iso_pais_deudor"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_metodo_pago"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_codigo_sepa"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_codigo_gastos"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_tipo_pago"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_desglose_fac"> VARCHAR2 (Type : VARCHAR2) ---------<p>No comment</p></param>
        /// <param name="p_id_lista_param_opc"> NUMBER (Type : NUMBER) ---------<p>No comment</p></param>
        /// <returns> Value of type ROWID </returns>
        public static string XML_SEPA_INF_PAGO_ACTUALIZAR(System.Data.IDbTransaction p_transaccion, string p_tipo_operacion, string p_usrnom_cod, System.DateTime? p_f_proceso, string p_empgrupo_cod, string p_emp_cod, string p_bancos_cod, string p_cfbcotmov_cod, System.Int32? p_cfbcocomp_n_comprob, System.Int32? p_n_sec, System.DateTime? p_facvtos_f_vcto, string p_cfivalibro_cod, string p_factutipo_cod, System.Int32? p_facturas_n_factura, System.Int32? p_facvtos_n_sec, string p_tip_vc, System.Decimal? p_ggclipr_cod, string p_cfcta_cod, string p_rsocial_cod, string p_rsocdomic_rsocial, string p_rsocdomic_cod, System.Decimal? p_i_movext, string p_monedas_cod, System.Decimal? p_i_movemp, string p_iban, string p_bic, string p_concepto, string p_id_refer_adeudo, string p_tipo_adeudo, string p_refer_mandato, System.DateTime? p_f_firma_mandato, string p_nombre_deudor, string p_dir1_deudor, string p_dir2_deudor, string p_pais_deudor, string p_iso_pais_deudor, string p_metodo_pago, string p_codigo_sepa, string p_codigo_gastos, string p_tipo_pago, string p_desglose_fac, System.Decimal? p_id_lista_param_opc, Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null)
        {
            var _cn = p_transaccion.Connection;
            Sepa_pkg.__XML_SEPA_INF_PAGO_ACTUALIZAR_VVDVVVVNNDVVNNVNVVVVNVNVVVVVVDVVVVVVVVVVN _dlg;
            string _result;
            try { _dlg = Llamadas.Funcion.Crear<__XML_SEPA_INF_PAGO_ACTUALIZAR_VVDVVVVNNDVVNNVNVVVVNVNVVVVVVDVVVVVVVVVVN>(_cn, _p_config); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.XML_SEPA_INF_PAGO_ACTUALIZAR", ex);
            }
            try { _result = _dlg(p_transaccion, p_tipo_operacion, p_usrnom_cod, p_f_proceso, p_empgrupo_cod, p_emp_cod, p_bancos_cod, p_cfbcotmov_cod, p_cfbcocomp_n_comprob, p_n_sec, p_facvtos_f_vcto, p_cfivalibro_cod, p_factutipo_cod, p_facturas_n_factura, p_facvtos_n_sec, p_tip_vc, p_ggclipr_cod, p_cfcta_cod, p_rsocial_cod, p_rsocdomic_rsocial, p_rsocdomic_cod, p_i_movext, p_monedas_cod, p_i_movemp, p_iban, p_bic, p_concepto, p_id_refer_adeudo, p_tipo_adeudo, p_refer_mandato, p_f_firma_mandato, p_nombre_deudor, p_dir1_deudor, p_dir2_deudor, p_pais_deudor, p_iso_pais_deudor, p_metodo_pago, p_codigo_sepa, p_codigo_gastos, p_tipo_pago, p_desglose_fac, p_id_lista_param_opc); }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "SEPA_PKG.XML_SEPA_INF_PAGO_ACTUALIZAR", ex);
            }
            return _result;
        }

        /// <summary>
        /// Generado a partir de PROCEDURE DAME_C_19_X4_XML
        /// </summary>
        public interface IDAME_C_19_X4_XML
        {
            string TEXTO { get; }
        }

        /// <summary>
        /// Generado a partir de PROCEDURE DAME_C_34_14_XML
        /// </summary>
        public interface IDAME_C_34_14_XML
        {
            string TEXTO { get; }
        }

        /// <summary>
        /// Generado a partir de PROCEDURE XML_INFORMACION_PAGO
        /// </summary>
        public interface IXML_INFORMACION_PAGO
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            DateTime? FACVTOS_F_VCTO { get; }
            string CFIVALIBRO_COD { get; }
            string FACTUTIPO_COD { get; }
            int? FACTURAS_N_FACTURA { get; }
            int? FACVTOS_N_SEC { get; }
            string RSOCIAL_COD { get; }
            string REFER_ADEUDO { get; }
            string CODIGO_SEPA { get; }
            decimal? IMPORTE_ORDENADO { get; }
            string ID_MANDATO { get; }
            DateTime? F_FIRMA_MANDATO { get; }
            string BIC { get; }
            string ID_DEUDOR { get; }
            string NOMBRE_DEUDOR { get; }
            string PAIS_DEUDOR { get; }
            string DIR1_DEUDOR { get; }
            string DIR2_DEUDOR { get; }
            string TIPO_PERSONA { get; }
            string ID_PERSONA_J { get; }
            string IBAN { get; }
            string NO_ESTRUCTURADO { get; }
            string MONEDA { get; }
        }

        /// <summary>
        /// Generado a partir de PROCEDURE XML_INFORMACION_PAGO_VTO
        /// </summary>
        public interface IXML_INFORMACION_PAGO_VTO
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string BANCOS_COD { get; }
            string CFBCOTMOV_COD { get; }
            int? CFBCOCOMP_N_COMPROB { get; }
            string TIPO_PAGO { get; }
            string CLAUSULA_GASTOS { get; }
            string PROPIETARIO { get; }
            string METODO_PAGO { get; }
            string IND_APUNTE_EN_CTA { get; }
            string PRIORIDAD_INSTRUCCION { get; }
            string CODIGO_SEPA { get; }
            string CODIGO_CORX { get; }
            string SECUENCIA_ADEUDO { get; }
            DateTime? FACVTOS_F_VCTO { get; }
            decimal? N_OPERACIONES { get; }
            decimal? SUM_OPERACIONES { get; }
        }
    }
}
