namespace CorpPanAccesoSede.Negocio
{
    internal sealed class Declaraciones
    {
        
        /// <summary>
        /// Nombre del Idioma
        /// </summary>
        private static string idiomaApp;

        /// <summary>
        /// Inicializa o obtiene el nombre del idioma.
        /// </summary>
        /// <value>El nombre del idioma.</value>
        public static string IdiomaApp
        {
            get { return Declaraciones.idiomaApp; }
            set { Declaraciones.idiomaApp = value; }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Declaraciones"/>.
        /// </summary>
        private Declaraciones()
        {
            idiomaApp = string.Empty;
        }
    }
}
