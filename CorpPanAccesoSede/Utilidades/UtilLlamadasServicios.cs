using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Threading;
using CorpPanAccesoSede.Negocio;
using CorpPanAccesoSede.Properties;
using CorpPanAccesoSede.WCorpIGestionSede;
using CorpPanAccesoSede.WHAPAIConexionSW;
using CorpPanAccesoSede.WHAPAIVersiones;

namespace CorpPanAccesoSede.Utilidades
{
    /// <summary>
    /// Llamadas a los servicios web, con la configuración de cliente del fichero .config indicado.
    /// </summary>
    internal static class UtilLlamadasServicios
    {
        /// <summary>
        /// Comprueba con WHAPAIConexionSW si es posible usar los servicios web.
        /// </summary>
        /// <param name="pRutaConfigWhapaiConexion">Ruta del fichero de configuración de WHAPAIConexionSW.</param>
        /// <returns>Resultado 1 con descripción cuando no es posible o no se alcanza el servicio.</returns>
        internal static ResultadoSalida PosibleUsarServiciosWeb(string pRutaConfigWhapaiConexion)
        {
            var resultado = new ResultadoSalida();
            bool posible;
            try
            {
                using (var servicio = new Servicio<IWHAPAIConexionSWChannel>(pRutaConfigWhapaiConexion))
                {
                    posible = Llamar(servicio.Canal(), canal => canal.EsPosibleUsarServiciosWeb());
                }
            }
            catch (CommunicationException)
            {
                posible = false;
            }
            catch (TimeoutException)
            {
                posible = false;
            }

            if (!posible)
            {
                resultado.SetResultado = Constantes.ERROR;
                resultado.SetDescripcionError = Literales.errConexionInternet;
            }

            return resultado;
        }

        /// <summary>
        /// Obtiene de WHAPAIVersiones la última versión de la aplicación.
        /// </summary>
        /// <returns>La versión, o null cuando no se alcanza el servicio.</returns>
        internal static string ServidorObtenerUltimaVersionAplicacion(string pRutaConfigWhapaiVersiones, string pCodigoAplicacion)
        {
            try
            {
                using (var servicio = new Servicio<IWHAPAIVersionesChannel>(pRutaConfigWhapaiVersiones))
                {
                    return Llamar(servicio.Canal(), canal => canal.ObtenerUltimaVersionAplicacion(pCodigoAplicacion));
                }
            }
            catch (CommunicationException)
            {
                return null;
            }
            catch (TimeoutException)
            {
                return null;
            }
        }

        /// <summary>
        /// Obtiene de WHAPAIVersiones la dirección del actualizador de la aplicación.
        /// </summary>
        internal static Uri ObtenerUrlActualizador(string pCodigoAplicacion, string pRutaConfigWhapaiVersiones)
        {
            using (var servicio = new Servicio<IWHAPAIVersionesChannel>(pRutaConfigWhapaiVersiones))
            {
                return new Uri(Llamar(servicio.Canal(), canal => canal.ObtenerUrlActualizador(pCodigoAplicacion)));
            }
        }

        /// <summary>
        /// Valida el usuario con WCorpIGestionSede; con certificado, éste es la credencial del cliente.
        /// </summary>
        internal static DatosUsuario2 ValidarUsuarioSede(int pMecAutenticacion, string pCodigoUsuario, string pPassword, bool pExtendido,
            X509Certificate pCertificadoSeleccionado, string pRutaConfigWcorpiGestionSede)
        {
            using (var servicio = new Servicio<IWCorpIGestionSedeChannel>(pRutaConfigWcorpiGestionSede))
            {
                IWCorpIGestionSedeChannel canal = pMecAutenticacion == Constantes.Certificado
                    ? servicio.CanalCertificado(new X509Certificate2(pCertificadoSeleccionado))
                    : servicio.Canal();
                return Llamar(canal, c => c.ValidarUsuarioSede(pMecAutenticacion, pCodigoUsuario, pPassword, pExtendido));
            }
        }

        /// <summary>
        /// Hace la llamada y cierra el canal; si falla, lo aborta. Se hace sin el contexto de
        /// sincronización de la ventana: el cliente HTTP de Mono dejaría en él la continuación de
        /// la escritura, y la ventana está esperando a esta llamada.
        /// </summary>
        private static TResultado Llamar<TCanal, TResultado>(TCanal canal, Func<TCanal, TResultado> llamada)
            where TCanal : IClientChannel
        {
            SynchronizationContext contexto = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                TResultado resultado = llamada(canal);
                canal.Close();
                return resultado;
            }
            catch
            {
                canal.Abort();
                throw;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(contexto);
            }
        }

        /// <summary>
        /// Cliente de un servicio, creado desde su fichero de configuración.
        /// </summary>
        private sealed class Servicio<T> : WcfBase<T>
            where T : IClientChannel
        {
            public Servicio(string ficheroConfiguracion)
                : base(ficheroConfiguracion)
            {
            }

            public T Canal()
            {
                return CrearCanal();
            }

            public T CanalCertificado(X509Certificate2 certificado)
            {
                return CrearCanalCert(certificado);
            }
        }
    }
}
