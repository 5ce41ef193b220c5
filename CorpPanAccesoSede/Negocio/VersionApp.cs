/*
 * Holds the major and minor numbers of a version, which are compared to decide whether an update
 * exists.
 */
namespace CorpPanAccesoSede.Negocio
{
    internal class VersionApp
    {
        public short Major { get; set; }

        public short Minor { get; set; }
    }
}
