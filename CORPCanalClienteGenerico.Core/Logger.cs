using System;
using System.Diagnostics;
using System.Globalization;

namespace CORPCanalClienteGenerico.Core
{
    /// <summary>
    /// Logger por defecto, usa la clase Trace.
    /// </summary>
    internal static class Logger
    {
        /// <summary>
        /// Formato de la fecha y hora.
        /// </summary>
        private const string FormatoFechaHora = "yyyy-MM-dd HH:mm:ss.ffffff";

        /// <summary>
        /// Graba una excepción.
        /// </summary>
        /// <param name="ex">Excepción a grabar.</param>
        public static void Log(Exception ex)
        {
            // The timestamp is local time with microseconds, in invariant format so the output
            // reads the same on every locale; the full exception text follows it.
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1}", DateTime.Now.ToString(FormatoFechaHora, CultureInfo.InvariantCulture), ex));
        }
    }
}
