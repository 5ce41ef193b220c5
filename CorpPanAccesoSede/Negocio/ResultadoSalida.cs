using CorpPanAccesoSede.WCorpIGestionSede;

namespace CorpPanAccesoSede.Negocio
{
    /// <summary>
    /// Salidas del módulo.
    /// </summary>
    public class ResultadoSalida
    {
        /// <summary>
        /// Variable que contiene el resultado de la salida.
        /// </summary>
        private short resultado;

        /// <summary>
        /// Obtiene el resultado del componente.
        /// </summary>
        public short Resultado
        {
            get { return resultado; }
        }
        /// <summary>
        /// Asigna el resultado del componente
        /// </summary>
        internal short SetResultado
        {
            set { resultado = value; }
        }

        /// <summary>
        /// Variable que contiene la descripción de la salida.
        /// </summary>
        private string descripcionError;

        /// <summary>
        /// Obtiene la descripción del error del componente.
        /// </summary>
        public string DescripcionError
        {
            get
            {
                return descripcionError;
            }
        }

        /// <summary>
        /// Asigna la descripción del error del componente
        /// </summary>
        internal string SetDescripcionError
        {
            set { descripcionError = value; }
        }

        /// <summary>
        /// Variable que contiene los datos de usuario obtenido por la llamda a un Web Services.
        /// </summary>
        private DatosUsuario2 datosUsuario;

        /// <summary>
        /// Obtiene el datosUsuario
        /// </summary>
        public DatosUsuario2 DatosUsuario
        {
            get { return datosUsuario; }
        }

        /// <summary>
        /// set datosUsuario 
        /// </summary>
        internal DatosUsuario2 SetDatosUsuario
        {
            set { datosUsuario = value; }
        }

        /// <summary>
        /// Variable auxiliar que se devolverá en el caso necesario
        /// </summary>
        private string salidaAuxiliar1;

        /// <summary>
        /// Obtiene la salidaAuxiliar1
        /// </summary>
        public string SalidaAuxiliar1
        {
            get { return salidaAuxiliar1; }
        }


        /// <summary>
        /// Variable auxiliar que se devolverá en el caso necesario
        /// </summary>
        private string salidaAuxiliar2;

        /// <summary>
        /// Obtiene la salidaAuxiliar2
        /// </summary>
        public string SalidaAuxiliar2
        {
            get { return salidaAuxiliar2; }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ResultadoSalida" />
        /// </summary>
        public ResultadoSalida()
        {
            descripcionError = string.Empty;
            salidaAuxiliar1 = string.Empty;
            salidaAuxiliar2 = string.Empty;

        }
    }
}
