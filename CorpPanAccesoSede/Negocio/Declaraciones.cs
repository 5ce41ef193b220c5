namespace CorpPanAccesoSede.Negocio
{
    internal sealed class Declaraciones
    {
        
        /// <summary>
        /// Nombre del Idioma
        /// </summary>
        /// <!--@LOCDOC-BEGIN[var-idioma-app]-->
        private static string idiomaApp;
        /// <!--@LOCDOC-END[var-idioma-app]-->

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
