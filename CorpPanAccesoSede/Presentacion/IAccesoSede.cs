using System.Runtime.InteropServices;
using CorpPanAccesoSede.Negocio;

namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// IDispatch callers bind by these DispId values rather than by name or order, so keep them
    /// fixed: CorpPanAccesoSede is 1 and InicializarConfiguracion is 2, even though the summaries
    /// number initialization as the first step. The yes/no options travel as the strings 'S' or
    /// 'N', and the ports as strings, so callers pass text rather than booleans or numbers.
    /// </summary>
    internal interface IAccesoSede
    {
        /// <summary>
        /// 1.-Inicializa la configuración necesaria para los llamadas a los servicios WEB.
        /// </summary>
        /// <param name="rutaWHAPAIConexionSW">Ruta donde está ubicado el fichero WHAPAIConexionSW.config</param>
        /// <param name="rutaWHAPAIVersiones">Ruta donde está ubicado el fichero WhapaiVersiones.config</param>
        /// <param name="rutaWCORPIGestionSede">Ruta donde está ubicado el fichero CorpIGestionSedeClient.config</param>
        /// <param name="rutaConexion">Dirección válida para comprobar el estado de la conexión a internet</param>
        /// <param name="validarConexion">Indica si se debe validar o no la existencia de conectividad, 'S' o 'N'</param>
        /// <param name="validarPosibleUsarSW">Indica si se debe validar si es o no posible el uso de servicios WEB, 'S' o 'N'</param>
        /// <param name="puerto80">Puerto utilizado para conexión a internet</param>
        /// <param name="puerto443">Puerto utilizado para conexión a internet si el 80 no se puede utilizar</param>
        /// <param name="codigoAplicacion">Código de la aplicación, según referencia alojada en base de datos</param>
        /// <param name="ficheroActualizacion">Fichero actualización .zip o .exe donde se alojan los binarios a actualizar, despliega .exe</param>
        /// <returns>Indica si ha ido bien el proceso, en cuyo caso devuelve TRUE</returns>
        [DispId(2)]
        bool InicializarConfiguracion(string rutaWHAPAIConexionSW, string rutaWHAPAIVersiones, string rutaWCORPIGestionSede, 
            string rutaConexion, string validarConexion, string validarPosibleUsarSW, string puerto80, string puerto443,
            string codigoAplicacion, string ficheroActualizacion);

        /// <summary>
        /// 2.-Permite realizar la identificacion del usuario para las aplicaciones SEDE y autorizar o no su acceso.
        /// Inicializar la librería CorpPanAccesoSede
        /// </summary>
        /// <param name="mecAutentificacion">Valor del mecanismo de autentificación. 2 Certificado, 3 Usuario-password</param>
        /// <param name="codigoAplicacion">Código de la aplicación, según referencia alojada en base de datos</param>
        /// <param name="codigoUsuario">Usuario de acceso</param>
        /// <param name="password">Password usuario acceso, 8 caracteres alfanumérico</param>
        /// <param name="idioma">C -> Castellano, E -> Euskera.</param>
        /// <param name="direccionProxy">Si procede indica la dirección de proxy a utilizar</param>
        /// <param name="puertoProxy">Si procede indica el puerto de proxy a utilizar</param>
        /// <param name="entradaAux1">Reservado para generecidad</param>
        /// <param name="entradaAux2">Reservado para generecidad</param>
        /// <returns>Fichero xml serializado compuesto por Resultado.DescripcionError.DatosUsuario</returns>
        [DispId(1)]
        ResultadoSalida CorpPanAccesoSede(short mecAutentificacion, string codigoAplicacion, string codigoUsuario, string password, 
            string idioma, string direccionProxy, string puertoProxy, string entradaAux1, string entradaAux2);
    }
}
