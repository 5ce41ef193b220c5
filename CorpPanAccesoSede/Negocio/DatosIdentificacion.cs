/*
 * Holds the identification settings as plain mutable fields: an authentication mechanism stored as
 * a short, plus the application code, user code, password, language, proxy address, proxy port and
 * two auxiliary entries stored as strings. Each property reads or writes its field with no checks,
 * so null or empty values are kept as given.
 */
namespace CorpPanAccesoSede.Negocio
{
    internal class DatosIdentificacion
    {
        private short mecAutenticacion;

        private string codigoAplicacion;
        private string codUsua;
        private string password;
        private string idioma;
        private string direccionProxy;
        private string puertoProxy;
        private string entradaAuxiliar1;
        private string entradaAuxiliar2;

        public short MecAutenticacion
        {
            get { return mecAutenticacion; }
            set { mecAutenticacion = value; }
        }
        /// <summary>
        /// This property only has a setter, so the application code can be assigned but this class
        /// gives no way to read it back.
        /// </summary>
        public string CodigoAplicacion
        {
            set { codigoAplicacion = value; }
        }
        public string CodUsua
        {
            get { return codUsua; }
            set { codUsua = value; }
        }
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        public string Idioma
        {
            get { return idioma; }
            set { idioma = value; }
        }
        public string DireccionProxy
        {
            get { return direccionProxy; }
            set { direccionProxy = value; }
        }
        /// <summary>
        /// The port is kept as text and is not parsed, so any string is accepted.
        /// </summary>
        public string PuertoProxy
        {
            get { return puertoProxy; }
            set { puertoProxy = value; }
        }
        public string EntradaAuxiliar1
        {
            set { entradaAuxiliar1 = value; }
        }
        public string EntradaAuxiliar2
        {
            set { entradaAuxiliar2 = value; }
        }
    }
}
