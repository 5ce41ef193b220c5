/*
 * Passes a caller's configuration and sign-in request to the layers below.
 * InicializarConfiguracion forwards its ten strings unchanged to ClavesConfiguracion and returns
 * its answer. CorpPanAccesoSede packs its nine arguments into a DatosIdentificacion, sets the
 * application language and runs LogicaPrincipal.ValidacionesPrevias. Only when that returns OK
 * does it hand the same data to a CORPPanPrincipal window, which produces the final result.
 */
using CorpPanAccesoSede.Logica;
using CorpPanAccesoSede.Negocio;
using CorpPanAccesoSede.Utilidades;

namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// Entrada del componente: configuración e identificación del usuario.
    /// </summary>
    public class AccesoSede : IAccesoSede
    {
        public bool InicializarConfiguracion(string rutaWHAPAIConexionSW, string rutaWHAPAIVersiones, string rutaWCORPIGestionSede,
            string rutaConexion, string validarConexion, string validarPosibleUsarSW, string puerto80, string puerto443,
            string codigoAplicacion, string ficheroActualizacion)
        {
            return ClavesConfiguracion.InicializarClaves(rutaWHAPAIConexionSW, rutaWHAPAIVersiones, rutaWCORPIGestionSede,
                rutaConexion, validarConexion, validarPosibleUsarSW, puerto80, puerto443, codigoAplicacion, ficheroActualizacion);
        }

        public ResultadoSalida CorpPanAccesoSede(short mecAutentificacion, string codigoAplicacion, string codigoUsuario, string password,
            string idioma, string direccionProxy, string puertoProxy, string entradaAux1, string entradaAux2)
        {
            var datosIdentificacion = new DatosIdentificacion
            {
                MecAutenticacion = mecAutentificacion,
                CodigoAplicacion = codigoAplicacion,
                CodUsua = codigoUsuario,
                Password = password,
                Idioma = idioma,
                DireccionProxy = direccionProxy,
                PuertoProxy = puertoProxy,
                EntradaAuxiliar1 = entradaAux1,
                EntradaAuxiliar2 = entradaAux2
            };
            // The language is set before ValidacionesPrevias runs, so the checks below already see
            // it.
            Declaraciones.IdiomaApp = idioma;
            UtilFunciones.InicializarIdioma();

            ResultadoSalida resultado = LogicaPrincipal.ValidacionesPrevias(datosIdentificacion);
            // A result other than OK is returned as it came, and no window is created.
            if (resultado.Resultado != Constantes.OK)
            {
                return resultado;
            }

            // Con usuario y contraseña no se muestra la pantalla; con certificado, sí
            using (var pantalla = new CORPPanPrincipal(datosIdentificacion))
            {
                // Any mechanism value other than UsuarioContrasenna shows the window; either way
                // the using block disposes of it once the call returns.
                return mecAutentificacion == Constantes.UsuarioContrasenna ? pantalla.ProcesoUsuarioPassword() : pantalla.MostrarPantalla();
            }
        }
    }
}
