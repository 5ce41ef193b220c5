namespace CorpPanAccesoSede.Negocio
{
    /// <summary>
    /// Representa los tipos de autenticación.
    /// </summary>
    internal sealed class TipoAutenticacion
    {
        /// <summary>
        /// Certificado.
        /// </summary>
        public const short Certificado = 2;

        /// <summary>
        /// Usuario y Password.
        /// </summary>
        public const short UsuarioPassword = 3;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="TipoAutenticacion"/>.
        /// </summary>
        private TipoAutenticacion()
        {
        }
    }

    /// <summary>
    /// Constantes para los idiomas
    /// </summary>
    internal sealed class Idioma
    {
        /// <summary>
        /// Castellano
        /// </summary>
        public const string Castellano = "C";

        /// <summary>
        /// Euskera
        /// </summary>
        public const string Euskera = "E";

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Idioma"/>.
        /// </summary>
        private Idioma()
        {
        }
    }

    /// <summary>
    /// Constantes de la compañia y producto para la actualización.
    /// </summary>
    internal sealed class Actualizacion
    {
        /// <summary>
        /// Nombre de la Compañia según MANTENIM.
        /// </summary>
        public const string NombreCompanyaActualizacion = "MELLARIX";

        /// <summary>
        /// Nombre del producto según MANTENIM.
        /// </summary>
        public const string NombreProductoActualizacion = "HAPAACTUALIZACION";

        /// <summary>
        /// Identifica el fichero de control de actualización bastará con saber si existe o no
        /// </summary>
        public const string FicheroSemaforoActualizacion = "Concurrency.shp";

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Actualizacion"/>.
        /// </summary>
        private Actualizacion()
        {
        }
    }
}
