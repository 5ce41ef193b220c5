namespace CorpPanAccesoSede.Presentacion
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Error de la capa de presentación; envuelve la excepción que lo produjo.
    /// </summary>
    [Serializable]
    internal sealed class PresentacionException : Exception
    {
        private const string MensajeDefecto = "Error en la presentación del componente.";

        public PresentacionException(Exception innerException)
            : base(MensajeDefecto, innerException)
        {
        }

        private PresentacionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
