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

    /// <summary>
    /// Códigos de resultado, mecanismos de autenticación e idioma que usan la lógica y las pantallas.
    /// </summary>
    internal sealed class Constantes
    {
        /// <summary>
        /// Proceso correcto.
        /// </summary>
        public const short OK = 0;

        /// <summary>
        /// Proceso con error.
        /// </summary>
        public const short ERROR = 1;

        /// <summary>
        /// Hay una versión posterior en el servidor y no se puede continuar.
        /// </summary>
        public const short OFICINAS_INFERIOR_VERSION_NO_CONTINUAR = 2;

        /// <summary>
        /// La versión actual es la correcta.
        /// </summary>
        public const short VERSION_ACTUAL_CORRECTA = 3;

        /// <summary>
        /// Volver a elegir certificado sin cerrar la pantalla.
        /// </summary>
        public const short REALOAD = 4;

        /// <summary>
        /// Autenticación por certificado.
        /// </summary>
        public const short Certificado = TipoAutenticacion.Certificado;

        /// <summary>
        /// Autenticación por usuario y contraseña.
        /// </summary>
        public const short UsuarioContrasenna = TipoAutenticacion.UsuarioPassword;

        /// <summary>
        /// Euskera.
        /// </summary>
        public const string IdiomaEuskera = Idioma.Euskera;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Constantes"/>.
        /// </summary>
        private Constantes()
        {
        }
    }
}
