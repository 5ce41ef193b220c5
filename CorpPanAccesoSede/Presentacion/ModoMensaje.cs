/*
 * Kinds of message the presentation layer distinguishes, from none up to an exception.
 */
namespace CorpPanAccesoSede.Presentacion
{
    internal enum ModoMensaje
    {
        Ninguno,
        Warning,
        Confirm,
        Error,
        Excepcion
    }
}
