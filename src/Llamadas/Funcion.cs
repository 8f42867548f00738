namespace Dalrazo.Bd.Llamadas
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    /// <summary>
    /// Crea los delegados que llaman a las rutinas de base de datos <br />
    /// Un delegado generado recibe la transacción y los valores de los parámetros de la rutina
    /// que nombra su atributo <see cref="NombreAttribute"/>
    /// </summary>
    public static class Funcion
    {
        /// <summary>
        /// Configuración de la llamada
        /// </summary>
        public class Config
        {
        }

        /// <summary>
        /// Devuelve un delegado de tipo T que ejecuta su rutina en la conexión y en la transacción
        /// que recibe, con un parámetro por valor, y devuelve el valor de la función
        /// o todas las filas del procedimiento
        /// </summary>
        /// <param name="p_conexion">conexión en la que se ejecuta la rutina</param>
        /// <param name="p_config">configuración de la llamada</param>
        public static T Crear<T>(IDbConnection p_conexion, Config p_config) where T : Delegate
        {
            var _nombre = typeof(T).GetCustomAttribute<NombreAttribute>().Nombre;
            var _invoke = typeof(T).GetMethod("Invoke");
            var _parametros = _invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var _llamada = Expression.Call(
                typeof(Funcion).GetMethod(nameof(Ejecutar), BindingFlags.NonPublic | BindingFlags.Static),
                Expression.Constant(p_conexion, typeof(IDbConnection)),
                Expression.Constant(_nombre),
                Expression.Constant(_invoke),
                Expression.NewArrayInit(typeof(object), _parametros.Select(p => Expression.Convert(p, typeof(object)))));
            return Expression.Lambda<T>(Expression.Convert(_llamada, _invoke.ReturnType), _parametros).Compile();
        }

        /// <summary>
        /// Ejecuta SELECT * FROM rutina(@p_a, @p_b, ...) con la transacción de p_valores[0]
        /// </summary>
        private static object Ejecutar(IDbConnection p_conexion, string p_nombre, MethodInfo p_invoke, object[] p_valores)
        {
            var _parametros = p_invoke.GetParameters();
            using var _cmd = p_conexion.CreateCommand();
            _cmd.Transaction = (IDbTransaction)p_valores[0];
            _cmd.CommandText = "SELECT * FROM " + p_nombre + "(" + string.Join(", ", _parametros.Skip(1).Select(p => "@" + p.Name)) + ")";
            for (var i = 1; i < _parametros.Length; i++)
            {
                var _parametro = _cmd.CreateParameter();
                _parametro.ParameterName = _parametros[i].Name;
                _parametro.DbType = _parametros[i].IsDefined(typeof(NUMBERAttribute)) ? DbType.Decimal
                    : _parametros[i].IsDefined(typeof(DATEAttribute)) ? DbType.DateTime2 : DbType.String;
                _parametro.Value = p_valores[i] ?? DBNull.Value;
                _cmd.Parameters.Add(_parametro);
            }

            var _tipo = p_invoke.ReturnType;
            if (!_tipo.IsGenericType || _tipo.GetGenericTypeDefinition() != typeof(IEnumerable<>))
            {
                return Convertir(_cmd.ExecuteScalar(), _tipo);
            }

            var _interfaz = _tipo.GetGenericArguments()[0];
            var _filas = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(_interfaz));
            using var _lector = _cmd.ExecuteReader();
            var _columnas = Enumerable.Range(0, _lector.FieldCount).ToDictionary(_lector.GetName, i => i, StringComparer.OrdinalIgnoreCase);
            while (_lector.Read())
            {
                var _fila = DispatchProxy.Create(_interfaz, typeof(Fila));
                ((Fila)_fila).Valores = _interfaz.GetProperties().ToDictionary(
                    p => p.GetMethod.Name, p => Convertir(_lector.GetValue(_columnas[p.Name]), p.PropertyType));
                _filas.Add(_fila);
            }
            return _filas;
        }

        /// <summary>
        /// DBNull como null; un valor, convertido al tipo del delegado o de la propiedad (int?, decimal?...)
        /// </summary>
        private static object Convertir(object p_valor, Type p_tipo)
        {
            return p_valor == null || p_valor is DBNull ? null
                : Convert.ChangeType(p_valor, Nullable.GetUnderlyingType(p_tipo) ?? p_tipo, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Fila de un procedimiento: cada propiedad de la interfaz da la columna del mismo nombre
        /// </summary>
        private class Fila : DispatchProxy
        {
            internal Dictionary<string, object> Valores;

            protected override object Invoke(MethodInfo p_metodo, object[] p_argumentos)
            {
                return Valores[p_metodo.Name];
            }
        }
    }
}
