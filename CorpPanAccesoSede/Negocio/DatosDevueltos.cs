/*
 * Holds the outcome of the certificate listing: a status code, an error text that starts empty
 * instead of null, and the certificate list.
 */
namespace CorpPanAccesoSede.Negocio
{
    internal class DatosDevueltos
    {
        public short Resultado { get; set; }

        public string DescripcionError { get; set; }

        public object ListaCertificados { get; set; }

        public DatosDevueltos()
        {
            DescripcionError = string.Empty;
        }
    }
}
