/*
 * Checks the server for a newer library release. If the user agrees, it downloads the release on a
 * background worker while a modal wait dialog is shown, unpacks it when it is a zip, and starts
 * the external installer. The file path lives in the static rutaFicheroActualizacion: the download
 * writes it, zip extraction replaces it with the .exe path, and LanzarActualizador runs it. The
 * local version, also static, is filled in by LanzarNuevaVersionLibreriaCorpPanAccesoSede, so
 * LanzarActualizador has to run after that method. A concurrency marker file beside the installer
 * blocks the update.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Ionic.Zip;
using CorpPanAccesoSede.Negocio;
using CorpPanAccesoSede.Properties;
using CorpPanAccesoSede.Utilidades;

namespace CorpPanAccesoSede.Presentacion
{
    public class Actualizar
    {
        /// <summary>
        /// Wait dialog shown modally during the download; the completion handler closes it.
        /// </summary>
        private FrmEspera frmBarra;
        private static readonly VersionApp versionLibreriaLocal = new VersionApp();
        private readonly VersionApp versionLibreriaServidor = new VersionApp();
        private readonly BackgroundWorker bWorkerDescargando = new BackgroundWorker();
        /// <summary>
        /// Set by the download worker and, for zips, replaced by the extracted installer path.
        /// LanzarActualizador uses it as the program to start.
        /// </summary>
        private static string rutaFicheroActualizacion;
        /// <summary>
        /// Error captured when the worker completes, rethrown on the calling thread once the dialog
        /// has closed.
        /// </summary>
        private Exception errorDescarga;

        public static string ObtenerVersionLibreria()
        {
            return VersionLibreria.ObtenerVersionLibreriaCorpPanAccesoSede();
        }

        /// <summary>
        /// Starts the installer through the shell, with the "runas" verb on Win32NT so Windows asks
        /// for elevation. The arguments are the quoted startup folder, the executable name, the
        /// local major and the local minor, separated by spaces. For example, folder C:\Apps\X,
        /// App.exe and version 3.2 give "C:\Apps\X" App.exe 3 2. Only the folder is quoted, so a
        /// name containing spaces splits into several arguments.
        /// </summary>
        public void LanzarActualizador(string nombreEjecutable)
        {
            try
            {
                /// Necesario por estar la ruta con espacios
                string ruta = "\"" + Application.StartupPath + "\"";
                const string space = " ";

                /// Lanzar proceso externo instalador, y cerramos la aplicación actual (desde Principal)
                var actualizador = new Process();
                actualizador.StartInfo.UseShellExecute = true;
                if (Environment.OSVersion.Platform.ToString() == "Win32NT") actualizador.StartInfo.Verb = "runas";
                actualizador.StartInfo.FileName = rutaFicheroActualizacion; /// Ejecutable
                actualizador.StartInfo.Arguments = ruta + space + nombreEjecutable + space + versionLibreriaLocal.Major + space + versionLibreriaLocal.Minor;
                Process.Start(actualizador.StartInfo);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Returns true only when all of these hold: the server has a newer version, the user
        /// accepts, the download succeeds, the installer exists and no concurrency marker is
        /// present. Newer means a higher major, or the same major and a higher minor. Server 2.0
        /// against local 1.9 gives true, and 1.10 against 1.9 gives true because minors compare as
        /// numbers. 1.3 against 1.3 gives false. A failed connectivity check shows a message and
        /// returns false.
        /// </summary>
        public bool LanzarNuevaVersionLibreriaCorpPanAccesoSede()
        {
            try
            {
                bool resultado = false;
                bool lanzarActualizacion = true;

                /// Si se ha indicado en CCAIZE.ini
                if (Configuracion.Instance.ValidarConexion == "S" && !UtilFunciones.ExisteConexionInternet(Configuracion.Instance.RutaConexion))
                {
                    Generales.MensajeError(Literales.errComprobacionConexionInternet);
                    lanzarActualizacion = false;
                }

                if (lanzarActualizacion)
                {
                    string ultimaVersionAplicacion = UtilLlamadasServicios.ServidorObtenerUltimaVersionAplicacion(Configuracion.Instance.RutaConfigWhapaiVersiones, Configuracion.Instance.CodigoAplicacion);
                    UtilFunciones.ExtraerMajorMinorVersion(ultimaVersionAplicacion, versionLibreriaServidor);
                    UtilFunciones.ExtraerMajorMinorVersion(VersionLibreria.ObtenerVersionLibreriaCorpPanAccesoSede(), versionLibreriaLocal);

                    if (versionLibreriaServidor.Major > versionLibreriaLocal.Major || (versionLibreriaServidor.Major == versionLibreriaLocal.Major && versionLibreriaServidor.Minor > versionLibreriaLocal.Minor))
                    {
                        resultado = true;
                    }

                    /// Lanza la rutina de descarga de la nueva versión
                    if (resultado)
                    {
                        // A declined confirmation returns false here. A failed download throws
                        // instead, so it never reaches this point.
                        if (!DescargarActualizador()) { resultado = false; }
                    }

                    /// Lanza la actualización de los binarios de la nueva librería
                    if (resultado)
                    {
                        resultado = LanzarActualizacionCorpPanAccesoSede(rutaFicheroActualizacion);
                    }
                }
                return resultado;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A path whose last dot-separated part is ZIP in any case is extracted into its own
        /// folder. The method then expects an installer with the same name and an .exe extension:
        /// C:\Tmp\Setup.zip leads to C:\Tmp\Setup.exe. If that file is missing, it shows an error
        /// and returns false. Paths of other types are used as they are. In every case, the final
        /// answer comes from the concurrency check.
        /// </summary>
        private static bool LanzarActualizacionCorpPanAccesoSede(string rutaFichero)
        {
            try
            {
                /// Debe ser extraydo el fichero y ejecutar el .exe
                var ficheroComprimido = rutaFichero.Split(new[] { '.' });
                string rutaDestino = string.Empty;
                if (ficheroComprimido.Length > 0 && ficheroComprimido[ficheroComprimido.Length - 1].ToUpper(CultureInfo.CurrentCulture) == "ZIP")
                {
                    // The folder is rebuilt by joining every backslash-separated segment except
                    // the last, so the path must use backslashes.
                    var ruta = rutaFichero.Split(new[] { '\\' });
                    for (int i = 0; i < ruta.Length - 1; i++)
                    {
                        rutaDestino = rutaDestino + ruta[i] + "\\";
                    }
                    string nombreInstalador = ruta[ruta.Length - 1];
                    string ficheroInstalador = nombreInstalador.Substring(0, nombreInstalador.Length - 3) + "exe";

                    /// Lo extrae sobre la misma carpeta, quedando dos componentes en esta ubicación
                    DescomprimirZip(rutaFichero, rutaDestino, string.Empty);

                    if (! System.IO.File.Exists(rutaDestino + ficheroInstalador))
                    {
                        Generales.MensajeError(Literales.ErrZipNoValido);
                        return false;
                    }
                    //// Actualizamos la ruta hacia exe
                    rutaFicheroActualizacion = rutaFichero = rutaDestino + ficheroInstalador;

                }

                /// Por si estan varios usuarios a la vez, procesos de actualización, etc...
                if (ComprobarQueNadieEstaActualizandoAIZE(rutaFichero))
                {
                    return true;
                }
                else
                {
                    return false;
                }


            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks for AIZEConcurrency.shp in the installer's folder, derived from the backslash
        /// segments as above. If the file is present, the method shows the concurrency error and
        /// returns false; otherwise it returns true.
        /// </summary>
        private static bool ComprobarQueNadieEstaActualizandoAIZE(string rutaFichero)
        {
            try
            {
                string rutaDestino = string.Empty;
                var ruta = rutaFichero.Split(new[] { '\\' });
                for (int i = 0; i < ruta.Length - 1; i++)
                {
                    rutaDestino = rutaDestino + ruta[i] + "\\";
                }

                string fichero = "AIZEConcurrency.shp";

                if (System.IO.File.Exists(rutaDestino + fichero))
                {
                    Generales.MensajeError(Literales.ErrConcurrencia);
                    return false;
                }

                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Extracts every zip entry into rutaDestino and silently overwrites existing files. The
        /// password is applied only when it is non-empty.
        /// </summary>
        public static void DescomprimirZip(string ficheroZip, string rutaDestino, string password)
        {
            try
            {
                using (var zip = ZipFile.Read(ficheroZip))
                {
                    if (!string.IsNullOrEmpty(password))
                    {
                        zip.Password = password;
                    }
                    foreach (var fichero in zip)
                    {
                        fichero.Extract(rutaDestino, ExtractExistingFileAction.OverwriteSilently);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        #region Eventos Components

        /// <summary>
        /// Runs on the worker thread and passes the worker along so the download can report
        /// progress. Exceptions are wrapped in PresentacionException, and BackgroundWorker delivers
        /// them as e.Error in the completion event.
        /// </summary>
        private void BWorkerDescargandoDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                rutaFicheroActualizacion = UtilFunciones.ServidorDescargarUltimaVersionAplicacion(Configuracion.Instance.RutaConfigWhapaiVersiones, Configuracion.Instance.CodigoAplicacion, bWorkerDescargando);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception a)
            {
                throw new PresentacionException(a);
            }
        }

        /// <summary>
        /// Stores the error before closing the dialog, so when ShowDialog returns in
        /// DescargarActualizador the error is already available.
        /// </summary>
        private void BWorkerDescargandoRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                errorDescarga = e.Error;
                frmBarra.Visible = false;
                frmBarra.Close();
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception a)
            {
                throw new PresentacionException(a);
            }
        }

        /// <summary>
        /// Hooks the handlers and asks for confirmation. On acceptance with an idle worker, it
        /// starts the download and blocks in ShowDialog until the completion handler closes the
        /// dialog, then rethrows any download error. It returns the user's answer, which is true
        /// even when a busy worker meant nothing was started.
        /// </summary>
        private bool DescargarActualizador()
        {
            try
            {
                bWorkerDescargando.WorkerReportsProgress = true;
                bWorkerDescargando.DoWork += BWorkerDescargandoDoWork;
                bWorkerDescargando.RunWorkerCompleted += BWorkerDescargandoRunWorkerCompleted;

                bool result = Generales.MensajeConfirmacion(Literales.avisoVersionPosterior);
                if (result)
                {
                    if (!bWorkerDescargando.IsBusy)
                    {
                        bWorkerDescargando.RunWorkerAsync();
                        // call this just so that we force the first report
                        bWorkerDescargando.ReportProgress(0);

                        frmBarra = new FrmEspera();
                        frmBarra.ShowDialog();

                        /// Si la descarga ha fallado, no se sigue con la actualización
                        if (errorDescarga != null) throw errorDescarga;
                    }
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
        #endregion Eventos Components
    }
}
