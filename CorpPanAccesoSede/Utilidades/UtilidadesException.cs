namespace CorpPanAccesoSede.Utilidades
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Error de la capa de utilidades; envuelve la excepción que lo produjo.
    /// </summary>
    [Serializable]
    internal sealed class UtilidadesException : Exception
    {
        private const string MensajeDefecto = "Error en las utilidades del componente.";

        public UtilidadesException(Exception innerException)
            : base(MensajeDefecto, innerException)
        {
        }

        private UtilidadesException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
