/*
 * Runs the static checks of the sign-in flow. They validate the entered credentials, test internet
 * reachability and web-service availability, probe a port, compare the running version with the
 * server's latest, validate the user against the remote service and list the local certificates.
 * Each method builds a fresh ResultadoSalida, or DatosDevueltos for certificates. It is returned
 * unchanged when every check passes, or it is set to ERROR or another code with a localized
 * message at the first failing check. Unexpected exceptions are wrapped in LogicaException, except
 * in ValidarUsuarioSede, which rethrows everything unchanged. Declaraciones.IdiomaApp is the only
 * shared state read, and it picks the message language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using CorpPanAccesoSede.Negocio;
using CorpPanAccesoSede.Properties;
using CorpPanAccesoSede.Utilidades;
using CorpPanAccesoSede.WCorpIGestionSede;

namespace CorpPanAccesoSede.Logica
{
    internal sealed class LogicaPrincipal
    {
        #region Constructors

        /// <summary>
        /// Private, so the class cannot be instantiated and is used only through its static
        /// methods.
        /// </summary>
        private LogicaPrincipal()
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Checks the entered data before any network call. In user/password mode, the user code is
        /// tested before the password, so only the first missing field is reported. Certificate
        /// mode needs no fields, and any other mechanism value gives ErrMecAutenticacion. Trim runs
        /// before the emptiness test, so a null CodUsua or Password raises an exception, which
        /// comes back wrapped in LogicaException rather than as an ERROR result.
        /// </summary>
        internal static ResultadoSalida ValidacionesPrevias(DatosIdentificacion pDatosIdentificacion)
        {
            ResultadoSalida resultado = new ResultadoSalida();

            try
            {
                if (pDatosIdentificacion.MecAutenticacion == Constantes.UsuarioContrasenna)
                {
                    if (string.IsNullOrEmpty(pDatosIdentificacion.CodUsua.Trim()))
                    {
                        resultado.SetResultado = Constantes.ERROR;
                        resultado.SetDescripcionError = Literales.ErrObligatorioUsuario;
                    }
                    else if (string.IsNullOrEmpty(pDatosIdentificacion.Password.Trim()))
                    {
                        resultado.SetResultado = Constantes.ERROR;
                        resultado.SetDescripcionError = Literales.ErrObligatorioPassword;
                    }
                }
                else if (pDatosIdentificacion.MecAutenticacion != Constantes.Certificado)
                {
                    resultado.SetResultado = Constantes.ERROR;
                    resultado.SetDescripcionError = Literales.ErrMecAutenticacion;
                }
            }
            catch (LogicaException)
            {
                // Rethrown as it is so that a LogicaException is not wrapped a second time by the
                // general handler below.
                throw;
            }
            catch (Exception e)
            {
                throw new LogicaException(e);
            }

            return resultado;
        }

        /// <summary>
        /// Runs two optional checks, each enabled only when its flag is exactly "S". The test is
        /// case-sensitive, so "s" or "N" skip the check. A failed connectivity probe returns at
        /// once. With both flags off, the untouched fresh result is returned.
        /// </summary>
        internal static ResultadoSalida ComprobarConexion(string pValidarConexion, 
            string pRutaConexion, string pValidarPosibleUsarSW, string pRutaWhapaiConexion,
            string pProxyPuerto, string pProxyDireccion)
        {
            ResultadoSalida resultado = new ResultadoSalida();

            try
            {
                /// Si se ha indicado en CCAIZE.ini
                if (pValidarConexion == "S" && !UtilFunciones.ExisteConexionInternet(pRutaConexion))
                {
                    resultado.SetResultado = Constantes.ERROR;
                    resultado.SetDescripcionError = Literales.errComprobacionConexionInternet;
                    return resultado;
                }

                /// Si se ha indicado en CCAIZE.ini
                if (pValidarPosibleUsarSW == "S")
                {
                    // The result is replaced by the service's own object, so on success the method
                    // returns that object and not the one created above.
                    resultado = UtilLlamadasServicios.PosibleUsarServiciosWeb(pRutaWhapaiConexion);
                    if (resultado.Resultado != Constantes.OK)
                    {
                        /// Sin dirección y puerto de proxy, es seguro de que esty volviendo por fallo de conexion
                        if (!string.IsNullOrEmpty(pProxyDireccion) || !string.IsNullOrEmpty(pProxyPuerto))
                        {
                            resultado.SetResultado = Constantes.ERROR;
                            resultado.SetDescripcionError = Literales.errConexionReviseProxy;
                        }
                        else
                        {
                            return resultado;
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new LogicaException(e);
            }

            return resultado;
        }

        /// <summary>
        /// Probes the port only when the port is non-zero and neither proxy address nor proxy port
        /// is set; port 0 or any proxy value skips the probe. A closed port gives ERROR with no
        /// description of its own.
        /// </summary>
        internal static ResultadoSalida ComprobarPuerto(string pRutaConexion, int pPuerto,
            string pProxyPuerto, string pProxyDireccion)
        {
            ResultadoSalida resultado = new ResultadoSalida();
            try
            {
                if (pPuerto != 0 && string.IsNullOrEmpty(pProxyDireccion) && string.IsNullOrEmpty(pProxyPuerto) 
                    && !UtilFunciones.IsPortOpen(pRutaConexion, pPuerto))
                {
                    resultado.SetResultado = Constantes.ERROR;
                    return resultado;
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new LogicaException(e);
            }
            return resultado;
        }

        /// <summary>
        /// Asks the server for the latest version of pCodigoAplicacion. A null or empty answer is
        /// reported as no internet connection. A later server version returns
        /// OFICINAS_INFERIOR_VERSION_NO_CONTINUAR with its notice. An equal or older server version
        /// leaves the result untouched. The version comparison itself is done by UtilFunciones.
        /// </summary>
        internal static ResultadoSalida ObtenerUltimaVersionAplicacionServidor(string pRutaConfigWhapaiVersiones,
            string pCodigoAplicacion, string pVersionActualAplicacion)
        {
            var resultado = new ResultadoSalida();

            try
            {
                string ultimaVersionAplicacion = UtilLlamadasServicios.ServidorObtenerUltimaVersionAplicacion(pRutaConfigWhapaiVersiones, pCodigoAplicacion);
                /// Si es nula ultimaVersionAplicacion -> Seguramente no hay conexión a internet
                if (string.IsNullOrEmpty(ultimaVersionAplicacion))
                {
                    resultado.SetResultado = Constantes.ERROR;
                    resultado.SetDescripcionError = Literales.errConexionInternet;
                    return resultado;
                }
                if (UtilFunciones.ComprobarVersionServidorMayorQueVersionActual(pVersionActualAplicacion, ultimaVersionAplicacion))
                {
                    /// Si es diferente, comprobar si es posterior al actual -> Ofrecer descarga
                    resultado.SetResultado = Constantes.OFICINAS_INFERIOR_VERSION_NO_CONTINUAR;
                    resultado.SetDescripcionError = Literales.avisoVersionPosteriorNoContinuar;
                    return resultado;
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new LogicaException(e);
            }

            return resultado;
        }

        /// <summary>
        /// Maps the remote validation answer to a result. Both branches take the service's user
        /// message in the current application language, Castellano or Euskera. With another
        /// language or an empty message, the description is left as it was. Granted access gives OK
        /// and the full user data. Denied access gives ERROR and a new empty DatosUsuario2, so the
        /// data returned for a rejected user is not passed on.
        /// </summary>
        internal static ResultadoSalida ValidarUsuarioSede(int pMecAutenticacion, string pCodigoUsuario, string pPassword, bool pExtendido, 
            X509Certificate pCertificadoSeleccionado, string pRutaConfigWcorpiGestionSede)
        {
            var resultado = new ResultadoSalida();

            try
            {
                DatosUsuario2 usuario = UtilLlamadasServicios.ValidarUsuarioSede(pMecAutenticacion, pCodigoUsuario, pPassword, pExtendido, pCertificadoSeleccionado, pRutaConfigWcorpiGestionSede);
                var datosAutenticacion = usuario.datosAutenticacionField;
                if (datosAutenticacion.accesoPermitidoField)
                {
                    if (Declaraciones.IdiomaApp == Idioma.Castellano && !string.IsNullOrEmpty(datosAutenticacion.mensajeUsuarioCasField))
                    {
                        resultado.SetDescripcionError = datosAutenticacion.mensajeUsuarioCasField;
                    }
                    if (Declaraciones.IdiomaApp == Idioma.Euskera && !string.IsNullOrEmpty(datosAutenticacion.mensajeUsuarioEusField))
                    {
                        resultado.SetDescripcionError = datosAutenticacion.mensajeUsuarioEusField;
                    }

                    resultado.SetResultado = Constantes.OK;
                    resultado.SetDatosUsuario = usuario;
                }
                else
                {
                    if (Declaraciones.IdiomaApp == Idioma.Castellano && !string.IsNullOrEmpty(datosAutenticacion.mensajeUsuarioCasField))
                    {
                        resultado.SetDescripcionError = datosAutenticacion.mensajeUsuarioCasField;
                    }
                    if (Declaraciones.IdiomaApp == Idioma.Euskera && !string.IsNullOrEmpty(datosAutenticacion.mensajeUsuarioEusField))
                    {
                        resultado.SetDescripcionError = datosAutenticacion.mensajeUsuarioEusField;
                    }
                    resultado.SetResultado = Constantes.ERROR;
                    resultado.SetDatosUsuario = new DatosUsuario2();
                }
            }
            catch (FaultException<ExceptionFault>)
            {
                // Every catch here rethrows without wrapping, so a FaultException<ExceptionFault>
                // from the service reaches the caller with its fault detail intact.
                throw;
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// Loads the local certificates. With none, it returns ERROR with a message and
        /// ListaCertificados stays null. Otherwise, the information for each certificate is stored
        /// as a List&lt;object&gt;, and Resultado is not set, so it keeps the short default of 0.
        /// </summary>
        internal static DatosDevueltos Certificados()
        {
            DatosDevueltos datosDevueltos = new DatosDevueltos();
            try
            {
                var certificados = new UtilCertificadosLocales();
                X509Certificate2Collection certificadosCollection = certificados.ObtenerCertificadosLocales();

                if (certificadosCollection.Count == 0)
                {
                    datosDevueltos.Resultado = Constantes.ERROR;
                    datosDevueltos.DescripcionError = Literales.errNingunCertificado;
                }
                else
                {
                    /// Ya cargados
                    datosDevueltos.ListaCertificados = UtilCertificadosLocales.ObtenerInformacionCertificados(certificadosCollection).ToList<object>();
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new LogicaException(e);
            }
            return datosDevueltos;
        }

        #endregion Methods
    }
}
