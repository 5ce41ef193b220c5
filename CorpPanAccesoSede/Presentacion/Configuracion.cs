using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using System.Configuration;
using Infragistics.Win;

namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// Clase para manejar la configuración de la aplicación.
    /// </summary>
    /// <remarks>
    /// Esta clase hereda de <see cref="ConfiguracionBase"/>.
    /// </remarks>
    /// <remarks>
    /// Aplica el patrón de diseño <b>Singleton</b>.
    /// </remarks>
    internal sealed class Configuracion : ConfiguracionBase
    {
        /// <summary>
        /// Monitor para el acceso bloqueado al constructor del singleton.
        /// </summary>
        private static readonly object staticLock = new object();

        /// <summary>
        /// Instancia única del singleton.
        /// </summary>
        private static Configuracion instance = null;

        #region Eliminar claves de Configuracion después del merge

        // Las claves siguientes se van a eliminar del Configuracion una vez que se haga el merge de las aplicaciones y se traten.
        // Se ponen en la clase Negocio.ClavesConfiguracion aunque de nuevo se tendran que ver una vez se haga el merge final para ver si se dejan (provisionalmente) o no

        /// <summary>
        /// Código de la aplicación.
        /// </summary>
        private readonly string codigoAplicacion;
        /// <summary>
        /// Configuración de la pantalla.
        /// </summary>
        private readonly IConfiguracionPantalla configuracionPantalla;
        /// <summary>
        /// Ruta digital de la conexion.
        /// </summary>
        private readonly string rutaConexion;
        /// <summary>
        /// Método de validación de conexión.
        /// </summary>
        private readonly string validarConexion;
        private readonly string validarPosibleUsarSw;
        

        /// <summary>
        /// Ruta para obtener la configuración de conexión al Web Services "WHAPAIConexionSW"
        /// </summary>
        private readonly string rutaConfigWhapaiConexionSw;

        /// <summary>
        /// Ruta para obtener la configuración de conexión al Web Services "WHAPAIVersiones"
        /// </summary>
        private readonly string rutaConfigWhapaiVersiones;

        /// <summary>
        /// Ruta para obtener la configuración de conexión al Web Services "WCORPIGestionSede"
        /// </summary>
        private readonly string rutaConfigWcorpiGestionSede;

        /// <summary>
        /// Número de puerto de las llamadas HTTP
        /// </summary>
        private readonly int puerto80;

        /// <summary>
        /// Número de puerto de las llamada s HTTPS
        /// </summary>
        private readonly int puerto443;

        /// <summary>
        /// Versión de la aplicación actual.
        /// </summary>
        private readonly string versionActualAplicacion;

        #endregion

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Configuracion"/>.
        /// Lee los valores de property settings.
        /// </summary>
        private Configuracion()
        {
            //Configuración pantalla
            configuracionPantalla = LeerConfiguracionPantalla();


            codigoAplicacion = Negocio.ClavesConfiguracion.codigoAplicacion;
            rutaConexion = Negocio.ClavesConfiguracion.rutaConexion;
            validarConexion = Negocio.ClavesConfiguracion.validarConexion;
            validarPosibleUsarSw = Negocio.ClavesConfiguracion.validarPosibleUsarSW;

            puerto80 = (string.IsNullOrEmpty(Negocio.ClavesConfiguracion.puerto80)) ? 0 : Convert.ToInt16(Negocio.ClavesConfiguracion.puerto80, CultureInfo.CurrentCulture);
            puerto443 = (string.IsNullOrEmpty(Negocio.ClavesConfiguracion.puerto443)) ? 0 : Convert.ToInt16(Negocio.ClavesConfiguracion.puerto443, CultureInfo.CurrentCulture);

            versionActualAplicacion = Negocio.ClavesConfiguracion.versionAplicacion;
            rutaConfigWhapaiConexionSw = Negocio.ClavesConfiguracion.rutaWHAPAIConexionSW;
            rutaConfigWhapaiVersiones = Negocio.ClavesConfiguracion.rutaWHAPAIVersiones;
            rutaConfigWcorpiGestionSede = Negocio.ClavesConfiguracion.rutaWCORPIGestionSede;
        }

        #region Propiedades

        /// <summary>
        /// Obtener la instancia única.
        /// </summary>
        /// <value>Instancia única.</value>
        /// <remarks>
        /// Bloquea el monitor antes de crear la instancia.
        /// </remarks>
        public static Configuracion Instance
        {
            get
            {
                lock (staticLock)
                {
                    if (instance == null)
                    {
                        instance = new Configuracion();
                    }

                    return instance;
                }
            }
        }

        #region Eliminar claves de Configuracion despues del merge

        // Las propiedades siguientes se van a eliminar del Configuracion una vez que se haga el merge de las aplicaciones y se traten.
        // Se ponen en la clase Negocio.ClavesConfiguracion aunque de nuevo se tendran que ver una vez se haga el merge final para ver si se dejan (provisionalmente) o no

        /// <summary>
        /// Obtiene el código de la aplicación.
        /// </summary>
        /// <value>
        /// Código de la aplicación.
        /// </value>
        public string CodigoAplicacion { get { return codigoAplicacion; } }

        /// <summary>
        /// Ruta de conexión.
        /// </summary>
        public string RutaConexion { get { return rutaConexion; } }

        /// <summary>
        /// Validar Conexión/Sincronizar
        /// </summary>
        public string ValidarConexion { get { return validarConexion; } }

        public string ValidarPosibleUsarSW { get { return validarPosibleUsarSw; } }
        
        /// <summary>
        /// Obtiene la ruta para obtener la configuración de conexión al Web Services "WHAPAIConexionSW"
        /// </summary>
        /// <value>Ruta para obtener la configuración de conexión al Web Services "WHAPAIConexionSW".</value>
        public string RutaConfigWhapaiConexionSw
        {
            get { return rutaConfigWhapaiConexionSw; }
        }

        /// <summary>
        /// Obtiene la ruta para obtener la configuración de conexión al Web Services "WHAPAIVersiones"
        /// </summary>
        /// <value>Ruta para obtener la configuración de conexión al Web Services "WHAPAIVersiones".</value>
        public string RutaConfigWhapaiVersiones
        {
            get { return rutaConfigWhapaiVersiones; }
        }

        /// <summary>
        /// Obtiene la ruta para obtener la configuración de conexión al Web Services "WCORPIGestionSede"
        /// </summary>
        /// <value>Ruta para obtener la configuración de conexión al Web Services "WCORPIGestionSede".</value>
        public string RutaConfigWcorpiGestionSede
        {
            get { return rutaConfigWcorpiGestionSede; }
        }

        /// <summary>
        /// Puerto80
        /// </summary>
        public int Puerto80 { get { return puerto80; } }

        /// <summary>
        /// Puerto443
        /// </summary>
        public int Puerto443 { get { return puerto443; } }

        /// <summary>
        /// Versión actual de la aplicación.
        /// </summary>
        public string VersionActualAplicacion { get { return versionActualAplicacion; } }
        #endregion

        /// <summary>
        /// Obtiene la configuración de la pantalla.
        /// </summary>
        /// <value>
        /// La configuración de la pantalla.
        /// </value>
        public IConfiguracionPantalla ConfiguracionPantalla { get { return configuracionPantalla; } }

        /// <summary>
        /// Crea la configuración de la pantalla.
        /// </summary>
        private static IConfiguracionPantalla LeerConfiguracionPantalla()
        {
            ConfiguracionPantalla configuracion = new ConfiguracionPantalla()
            {
                ConfiguracionActiva = Negocio.ClavesConfiguracion.configuracionActiva,
                NombreFicheroImagenFondoDifuminada = Negocio.ClavesConfiguracion.nombreFicheroImagenFondoDifuminada,
                NombreFicheroImagenFondoInicial = Negocio.ClavesConfiguracion.nombreFicheroImagenFondoInicial,
                Degradado = new Degradado()
                {
                    Angulo = float.Parse(Negocio.ClavesConfiguracion.degradadoAngulo, CultureInfo.InvariantCulture),
                    ColorFinal = Color.FromName(Negocio.ClavesConfiguracion.degradadoColorFinal),
                    ColorInicial = Color.FromName(Negocio.ClavesConfiguracion.degradadoColorInicial)
                },
                VentanaBarraTituloColorTexto = Color.FromName(Negocio.ClavesConfiguracion.ventanaBarraTituloColorTexto),
                VentanaBarraTituloDegradadoColorFinal = Color.FromName(Negocio.ClavesConfiguracion.ventanaBarraTituloDegradadoColorFinal),
                VentanaBarraTituloDegradadoColorInicial = Color.FromName(Negocio.ClavesConfiguracion.ventanaBarraTituloDegradadoColorInicial),
                VentanaColorFondo = LeerEntradaColorRgb(Negocio.ClavesConfiguracion.ventanaBarraTituloColorFondo),
                MenuPrincipalColorFondo = LeerEntradaColorRgb(Negocio.ClavesConfiguracion.ventanaMenuPrincipalColorFondo),
                BarraTituloColorFondo = LeerEntradaColorRgb(Negocio.ClavesConfiguracion.ventanaBarraTituloColorFondo),
                BarraTituloColorFondo2 = LeerEntradaColorRgb(Negocio.ClavesConfiguracion.ventanaBarraTituloColorFondo2),
                PestamasColorFondo = LeerEntradaColorRgb(Negocio.ClavesConfiguracion.ventanaPestanasColorFondo),
            };

            GradientStyle tipoDegradado;
            switch (Negocio.ClavesConfiguracion.ventanaBarraTituloDegradadoTipoDegradado)
            {
                case "Vertical":
                    tipoDegradado = GradientStyle.Vertical;
                    break;
                case "None":
                    tipoDegradado = GradientStyle.None;
                    break;
                default:
                    tipoDegradado = GradientStyle.Default;
                    break;
            }

            configuracion.VentanaBarraTituloDegradadoTipoDegradado = tipoDegradado;
            return configuracion;
        }


        #endregion
        
        #region Métodos protegidos sobreescritos

        /// <summary>
        /// Obtiene la configuración AppConfiguration.
        /// </summary>
        /// <returns>La configuración AppConfiguration.</returns>
        protected override System.Configuration.Configuration ObtenerAppConfiguration()
        {
            return ConfigurationManager.OpenExeConfiguration(System.Reflection.Assembly.GetExecutingAssembly().CodeBase.Replace("file:///", string.Empty));
        }

        #endregion
    }//Fin clase Configuracion
}//Fin namespace CorpPanAccesoSede.Presentacion
