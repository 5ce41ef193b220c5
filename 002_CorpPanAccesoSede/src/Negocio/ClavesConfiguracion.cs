namespace CorpPanAccesoSede.Negocio {
    public class ClavesConfiguracion
    {
        /// <summary>
        /// Holds the last certificate that passed validation. Being static, it is shared by every
        /// form in the process, and it stays null until the first successful certificate sign-in.
        /// </summary>
        private static System.Security.Cryptography.X509Certificates.X509Certificate certificadoPrevio;

        public static System.Security.Cryptography.X509Certificates.X509Certificate CertificadoPrevio
        {
            get {
                return certificadoPrevio;
            }

            set {
                certificadoPrevio = value;
            }
        }
    }
}
