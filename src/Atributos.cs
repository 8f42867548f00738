namespace Dalrazo.Bd
{
    using System;

    /// <summary>
    /// Nombre de la rutina de base de datos (PACKAGE.RUTINA) que llama un delegado
    /// </summary>
    [AttributeUsage(AttributeTargets.Delegate)]
    public sealed class NombreAttribute : Attribute
    {
        public NombreAttribute(string p_nombre) { Nombre = p_nombre; }

        public string Nombre { get; }
    }

    /// <summary>
    /// Parámetro o resultado de tipo VARCHAR2: se envía como texto
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class VARCHAR2Attribute : Attribute
    {
        /// <param name="p_longitud">longitud declarada en la rutina</param>
        public VARCHAR2Attribute(int p_longitud) { }
    }

    /// <summary>
    /// Parámetro o resultado de tipo NUMBER: se envía como número decimal
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class NUMBERAttribute : Attribute
    {
        public NUMBERAttribute() { }

        /// <param name="p_precision">precisión declarada en la rutina</param>
        public NUMBERAttribute(int p_precision) { }

        /// <param name="p_precision">precisión declarada en la rutina</param>
        /// <param name="p_escala">escala declarada en la rutina</param>
        public NUMBERAttribute(int p_precision, int p_escala) { }
    }

    /// <summary>
    /// Parámetro o resultado de tipo DATE: se envía como fecha y hora
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class DATEAttribute : Attribute
    {
    }

    /// <summary>
    /// Resultado de tipo ROWID: se lee como texto
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class ROWIDAttribute : Attribute
    {
    }
}
