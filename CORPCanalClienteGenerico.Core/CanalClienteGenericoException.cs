/*
 * Defines a sealed, serializable exception type whose constructors pass a message, an inner
 * exception or serialized state on to Exception.
 */
namespace CORPCanalClienteGenerico.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public sealed class CanalClienteGenericoException : Exception
    {
        /// <summary>
        /// Fallback message for the constructor that receives only an inner exception.
        /// </summary>
        private const string MensajeDefecto = "Error no determinado.";

        public CanalClienteGenericoException()
        {
        }

        public CanalClienteGenericoException(string message)
            : base(message)
        {
        }

        public CanalClienteGenericoException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public CanalClienteGenericoException(Exception innerException)
            : base(MensajeDefecto, innerException)
        {
        }

        /// <summary>
        /// Private because the class is sealed; the serialization infrastructure reaches it by
        /// reflection when it rebuilds the exception.
        /// </summary>
        private CanalClienteGenericoException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
