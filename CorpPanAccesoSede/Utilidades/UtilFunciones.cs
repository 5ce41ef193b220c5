using CorpPanAccesoSede.Negocio;
using CorpPanAccesoSede.WCorpIGestionSede;
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;

namespace CorpPanAccesoSede.Utilidades
{
    /// <summary>
    /// Métodos generales.
    /// </summary>
    internal sealed class UtilFunciones
    {
        /// <summary>
        /// Prevengo instanciacion, solo estatica
        /// </summary>
        private UtilFunciones() { }

        #region Privados

        /// <summary>
        /// Existe Conexión Internet (en salida genérica).
        /// </summary>
        /// <param name="pRutaConexion">Ruta de conexión de red.</param>
        /// <returns>Indica si existe o no conexión a internet.</returns>
        internal static bool ExisteConexionInternet(string pRutaConexion)
        {
            try
            {
                //comprobar si existe acceso a internet
                Dns.GetHostEntry(pRutaConexion);
                
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Comprueba si una comunicación a la URL y puerto configurado es posible
        /// </summary>
        /// <param name="host">host</param>
        /// <param name="port">puerto</param>
        internal static bool IsPortOpen(string host, int port)
        {
            
            try
            {
                using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    s.Connect(host, port);
                    return true;
                }
            }
            catch (SocketException)
            { 
                //Si el puerto está cerrado o conexión lenta da este error que no gestiono.
            }
            catch (UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new UtilidadesException(ex);
            }

            return false;
            
        }
        /// <summary>
        /// Descarga la última versión de corpAccesosede Actualizacion.exe 
        /// </summary>
        /// <param name="pRutaConfigWhapaiVersiones">Ruta configuración Web Services WHAPAIVersiones.</param>
        /// <param name="pCodigoAplicacion">Código de la aplicación.</param>
        /// <param name="bWorkerDescargando">BackgroundWorker que informa del progreso de descarga.</param>
        /// <returns>Ruta final del fichero descargado.</returns>
        internal static string ServidorDescargarUltimaVersionAplicacion(string pRutaConfigWhapaiVersiones, string pCodigoAplicacion, BackgroundWorker bWorkerDescargando)
        {
            string ficheroCompletoPath = string.Empty;
            
            try
            {
                //Preparamos el actualizador
                string nombreFichero = "CORPPanAccesoSedeActualizacion.exe";
                string targetPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string rutaCompleta = Path.Combine(targetPath, nombreFichero);
                
                Uri url = UtilLlamadasServicios.ObtenerUrlActualizador(pCodigoAplicacion, pRutaConfigWhapaiVersiones);
                
                var request = (HttpWebRequest)WebRequest.Create(url);
                var response = (HttpWebResponse)request.GetResponse();
                response.Close();
                long contentLength = response.ContentLength;

                long total = 0;

                using (WebClient wc = new WebClient())
                {
                    using (Stream streamRemoto = wc.OpenRead(url))
                    {
                        using (Stream streamLocal = new FileStream(rutaCompleta, FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                            int byteRead;
                            // Sin Content-Length (respuesta por trozos) el tamaño es -1
                            byte[] buffer = new byte[contentLength > 0 ? contentLength : 4096];
                            while ((byteRead = streamRemoto.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                streamLocal.Write(buffer, 0, byteRead);
                                total += byteRead;
                                int progreso = (int)((double)total / buffer.Length * 100);
                                bWorkerDescargando.ReportProgress(progreso);
                            }
                            streamLocal.Close();
                        }
                        streamRemoto.Close();
                    }
                }

                ficheroCompletoPath = rutaCompleta;
            }
            catch(FaultException<WHAPAIVersiones.ValidationFault>)
            {
                throw;
            }
            catch (FaultException<WHAPAIVersiones.ExceptionFault>)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }

            return ficheroCompletoPath;
        }

        /// <summary>
        /// Comprueba si la versión Actual es menor que la obtenida del servidor
        /// </summary>
        /// <param name="versionActualAplicacion">Versión actual de la aplicación</param>
        /// <param name="versionServidor">Versión de la aplicación en el servidor</param>
        internal static bool ComprobarVersionServidorMayorQueVersionActual(string versionActualAplicacion, string versionServidor)
        {
            bool actualizarVersion = false;
            try
            {
                VersionApp versionApp = new VersionApp();
                VersionApp versionServidorApp = new VersionApp();
                ExtraerMajorMinorVersion(versionServidor, versionServidorApp);
                ExtraerMajorMinorVersion(versionActualAplicacion, versionApp);

                if (versionApp.Major < versionServidorApp.Major || (versionApp.Major == versionServidorApp.Major && versionApp.Minor < versionServidorApp.Minor))
                {
                    actualizarVersion = true;
                }
            }
            catch (UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new UtilidadesException(ex);
            }

            return actualizarVersion;
        }

        /// <summary>
        /// Extrae versión mayor y menor de la versión.
        /// </summary>
        /// <param name="txtVersion">Texto que representa versión en formato 3.5.67.8998.</param>
        /// <param name="version">Version en la que guardar la información de major y minor.</param>
        /// <returns>Indica si se ha extraido correctamente.</returns>
        internal static bool ExtraerMajorMinorVersion(string txtVersion, VersionApp version)
        {
            bool extraccionCorrecta;

            try
            {
                if (!string.IsNullOrEmpty(txtVersion))
                {
                    var currentVersionSplit = txtVersion.Split('.');
                    if (currentVersionSplit.Length > 1)
                    {
                        version.Major = short.Parse(currentVersionSplit[0], CultureInfo.CurrentCulture);
                        version.Minor = short.Parse(currentVersionSplit[1], CultureInfo.CurrentCulture);

                        extraccionCorrecta = true;
                    }
                    else
                    {
                        extraccionCorrecta = false;
                    }
                }
                else
                {
                    extraccionCorrecta = false;
                }

            }
            catch
            {
                throw;
            }

            return extraccionCorrecta;

        }

        /// <summary>
        /// Inicializa el idioma
        /// </summary>
        internal static void InicializarIdioma()
        {
            CultureInfo culturaInfo;
            switch (Declaraciones.IdiomaApp)
            { 
                case Idioma.Euskera:
                    culturaInfo = new CultureInfo(Localizador.NombreCulturaEuskera, true);
                    break;
                case Idioma.Castellano:
                    culturaInfo = new CultureInfo(Localizador.NombreCulturaEspaniol, true);
                    break;
                default:
                    culturaInfo = new CultureInfo(Localizador.NombreCulturaEspaniol, true);
                    break;
            }

            Thread.CurrentThread.CurrentCulture = culturaInfo;
            Thread.CurrentThread.CurrentUICulture = culturaInfo;
        }

        #endregion
    }
}
