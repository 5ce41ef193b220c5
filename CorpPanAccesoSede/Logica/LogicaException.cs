namespace CorpPanAccesoSede.Logica
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Error de la capa de lógica; envuelve la excepción que lo produjo.
    /// </summary>
    [Serializable]
    internal sealed class LogicaException : Exception
    {
        private const string MensajeDefecto = "Error en la lógica del componente.";

        public LogicaException(Exception innerException)
            : base(MensajeDefecto, innerException)
        {
        }

        private LogicaException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
