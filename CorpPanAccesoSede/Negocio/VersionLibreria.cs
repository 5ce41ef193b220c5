namespace CorpPanAccesoSede.Negocio
{
    /// <summary>
    /// Versión ensamblados y ejecutable.
    /// </summary>
    internal static class VersionLibreria
    {
        /// <summary>
        /// Obtiene la versión de la Libreria CORPPanAccesoSEDE.
        /// </summary>
        /// <returns>La versión.</returns>
        public static string ObtenerVersionLibreriaCorpPanAccesoSede()
        {
            try
            {
                // The version is a fixed literal rather than read from assembly metadata, so
                // changing it means editing this line.
                return "1.6";


            }
            catch
            {
                throw;
            }
        }
    }
}
