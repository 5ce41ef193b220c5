/*
 * Process-wide static configuration: fixed defaults for the window backgrounds and colours, plus
 * service settings that stay unset until InicializarClaves fills them. Each InicializarClaves call
 * overwrites every service setting, takes the application version from the library, and clears the
 * kept certificate. All fields are mutable statics, so every form reads the same values.
 */
using System.Drawing;
using CorpPanAccesoSede.Utilidades;

namespace CorpPanAccesoSede.Negocio
{
    internal static class ClavesConfiguracion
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

        internal static bool configuracionActiva = false;

        internal static string nombreFicheroImagenFondoDifuminada = @"\\mellarix1\ccdata\Desarrollo\NETDatosAplicaciones\PNETDESA\Imágenes\Pantalla_Inicial_VB_1024x700_sin fotos_difuminada.jpg";
        internal static string nombreFicheroImagenFondoInicial = @"\\mellarix1\ccdata\Desarrollo\NETDatosAplicaciones\PNETDESA\Imágenes\Pantalla_Inicial_VB_1024x700_sin fotos.jpg";

        internal static string degradadoAngulo = "45";
        internal static string degradadoColorFinal = "GradientInactiveCaption";
        /// <summary>
        /// Colours are kept as text: colour names such as this one ("White") or the system-colour
        /// names below, and elsewhere as three numbers separated by semicolons.
        /// </summary>
        internal static string degradadoColorInicial = Color.White.Name;

        internal static string ventanaBarraTituloColorTexto = "InactiveCaptionText";
        internal static string ventanaBarraTituloDegradadoColorFinal = "InactiveCaption";
        internal static string ventanaBarraTituloDegradadoColorInicial = "InactiveCaptionText";
        internal static string ventanaBarraTituloDegradadoTipoDegradado = "Vertical";
        /// <summary>
        /// Written as three semicolon-separated components, for example "206;219;247", unlike the
        /// named colours above.
        /// </summary>
        internal static string ventanaMenuPrincipalColorFondo = "206;219;247";
        internal static string ventanaBarraTituloColorFondo = "230;230;230";
        internal static string ventanaBarraTituloColorFondo2 = "140;166;222";
        internal static string ventanaPestanasColorFondo = "222;231;255";

        /// <summary>
        /// These stay null until InicializarClaves runs.
        /// </summary>
        internal static string rutaWHAPAIConexionSW;
        internal static string rutaWHAPAIVersiones;
        internal static string rutaWCORPIGestionSede;
        internal static string rutaConexion;
        internal static string validarConexion;
        internal static string validarPosibleUsarSW;
        internal static string puerto80;
        internal static string puerto443;
        internal static string codigoAplicacion;
        internal static string versionAplicacion;
        internal static string ficheroActualizacion;

        /// <summary>
        /// Stores the arguments unchanged without checking them, and always returns true, so the
        /// result reports nothing about them.
        /// </summary>
        public static bool InicializarClaves(string pRutaWHAPAIConexionSW, string pRutaWHAPAIVersiones, string pRutaWCORPIGestionSede,
            string pRutaConexion, string pValidarConexion, string pValidarPosibleUsarSW, string pPuerto80, string pPuerto443, string pCodigoAplicacion,
            string pFicheroActualizacion)
        {
            rutaWHAPAIConexionSW = pRutaWHAPAIConexionSW;
            rutaWHAPAIVersiones = pRutaWHAPAIVersiones;
            rutaWCORPIGestionSede = pRutaWCORPIGestionSede;
            rutaConexion = pRutaConexion;
            validarConexion = pValidarConexion;
            validarPosibleUsarSW = pValidarPosibleUsarSW;
            puerto80 = pPuerto80;
            puerto443 = pPuerto443;
            codigoAplicacion = pCodigoAplicacion;
            // The version comes from the library itself, not from the caller.
            versionAplicacion = Negocio.VersionLibreria.ObtenerVersionLibreriaCorpPanAccesoSede();
            ficheroActualizacion = pFicheroActualizacion;
            // Clearing the cached certificate here means that after a reinitialisation no
            // certificate from an earlier sign-in is reused.
            CertificadoPrevio = null;
            return true;
        }
    }
}
