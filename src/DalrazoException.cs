namespace Dalrazo.Bd
{
    using System;

    /// <summary>
    /// Error en la llamada a una rutina de base de datos
    /// </summary>
    public class DalrazoException : Exception
    {
        /// <param name="p_mensaje">mensaje del error</param>
        /// <param name="p_rutina">rutina que ha fallado (PACKAGE.RUTINA)</param>
        /// <param name="p_interna">excepción original</param>
        public DalrazoException(string p_mensaje, string p_rutina, Exception p_interna)
            : base(p_mensaje, p_interna)
        {
            Rutina = p_rutina;
        }

        /// <summary>
        /// Rutina que ha fallado (PACKAGE.RUTINA)
        /// </summary>
        public string Rutina { get; }
    }
}
