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

        private LogicaPrincipal()
        {
        }

        #endregion Constructors

        #region Methods

        internal static ResultadoSalida ValidacionesPrevias(DatosIdentificacion pDatosIdentificacion)
        {
            ResultadoSalida resultado = new ResultadoSalida();

            try
            {
                if (pDatosIdentificacion.MecAutenticacion == 3)
                {
                    if (string.IsNullOrEmpty(pDatosIdentificacion.CodUsua.Trim()))
                    {
                        resultado.SetResultado = 1;
                        resultado.SetDescripcionError = Literales.ErrObligatorioUsuario;
                    }
                    else if (string.IsNullOrEmpty(pDatosIdentificacion.Password.Trim()))
                    {
                        resultado.SetResultado = 1;
                        resultado.SetDescripcionError = Literales.ErrObligatorioPassword;
                    }
                }
                else if (pDatosIdentificacion.MecAutenticacion != 2)
                {
                    resultado.SetResultado = 1;
                    resultado.SetDescripcionError = Literales.ErrMecAutenticacion;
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
                    resultado.SetResultado = 1;
                    resultado.SetDescripcionError = Literales.errComprobacionConexionInternet;
                    return resultado;
                }

                /// Si se ha indicado en CCAIZE.ini
                if (pValidarPosibleUsarSW == "S")
                {
                    resultado = UtilLlamadasServicios.PosibleUsarServiciosWeb(pRutaWhapaiConexion);
                    if (resultado.Resultado != 0)
                    {
                        /// Sin dirección y puerto de proxy, es seguro de que esty volviendo por fallo de conexion
                        if (!string.IsNullOrEmpty(pProxyDireccion) || !string.IsNullOrEmpty(pProxyPuerto))
                        {
                            resultado.SetResultado = 1;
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

        internal static ResultadoSalida ComprobarPuerto(string pRutaConexion, int pPuerto,
            string pProxyPuerto, string pProxyDireccion)
        {
            ResultadoSalida resultado = new ResultadoSalida();
            try
            {
                if (pPuerto != 0 && string.IsNullOrEmpty(pProxyDireccion) && string.IsNullOrEmpty(pProxyPuerto) 
                    && !UtilFunciones.IsPortOpen(pRutaConexion, pPuerto))
                {
                    resultado.SetResultado = 1;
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
                    resultado.SetResultado = 1;
                    resultado.SetDescripcionError = Literales.errConexionInternet;
                    return resultado;
                }
                if (UtilFunciones.ComprobarVersionServidorMayorOIgualQueVersionActual(pVersionActualAplicacion, ultimaVersionAplicacion))
                {
                    /// Si es diferente, comprobar si es posterior al actual -> Ofrecer descarga
                    resultado.SetResultado = 2;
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
                    if (Declaraciones.IdiomaApp == "C" && !string.IsNullOrEmpty(datosAutenticacion.mensajeUsuarioCasField))
                    {
                        resultado.SetDescripcionError = datosAutenticacion.mensajeUsuarioCasField;
                    }
                    if (Declaraciones.IdiomaApp == "E" && !string.IsNullOrEmpty(datosAutenticacion.mensajeUsuarioEusField))
                    {
                        resultado.SetDescripcionError = datosAutenticacion.mensajeUsuarioEusField;
                    }

                    resultado.SetResultado = 0;
                    resultado.SetDatosUsuario = usuario;
                }
                else
                {
                    if (Declaraciones.IdiomaApp == "C" && !string.IsNullOrEmpty(datosAutenticacion.mensajeUsuarioCasField))
                    {
                        resultado.SetDescripcionError = datosAutenticacion.mensajeUsuarioCasField;
                    }
                    if (Declaraciones.IdiomaApp == "E" && !string.IsNullOrEmpty(datosAutenticacion.mensajeUsuarioEusField))
                    {
                        resultado.SetDescripcionError = datosAutenticacion.mensajeUsuarioEusField;
                    }
                    resultado.SetResultado = 1;
                    resultado.SetDatosUsuario = new DatosUsuario2();
                }
            }
            catch (FaultException<ExceptionFault>)
            {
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

        internal static DatosDevueltos Certificados()
        {
            DatosDevueltos datosDevueltos = new DatosDevueltos();
            try
            {
                var certificados = new UtilCertificadosLocales();
                X509Certificate2Collection certificadosCollection = certificados.ObtenerCertificadosLocales();

                if (certificadosCollection.Count == 0)
                {
                    datosDevueltos.Resultado = 1;
                    datosDevueltos.DescripcionError = Literales.errNingunCertificado;
                }
                else
                {
                    /// Ya cargados
                    List<object> listaCertif = (UtilCertificadosLocales.ObtenerInformacionCertificados(certificadosCollection)).ToList<object>();
                    datosDevueltos.ListaCertificados = listaCertif;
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
