using CorpPanAccesoSede.Logica;
using CorpPanAccesoSede.Negocio;
using CorpPanAccesoSede.Properties;
using CorpPanAccesoSede.Utilidades;
using CorpPanAccesoSedeVB;
using Xunit;

namespace CorpPanAccesoSede.Tests
{
    public class AccesoUsuarioTests
    {
        public AccesoUsuarioTests()
        {
            Entorno.Iniciar();
        }

        [Fact]
        public void AccesoSedeConUsuarioYPasswordDevuelveLosDatosDelUsuario()
        {
            DatosSalida datos = new AccesoSedeVB().AccesoSede(3, Entorno.CodigoAplicacion, "usuario1", "clave1", "C", "", "", "", "");
            Assert.Equal(0, datos.CodigoError);
            Assert.Equal(1001, datos.CodigoSede);
            Assert.Equal(501, datos.CodigoConexion);
            Assert.Equal("B00000001", datos.CifUsuario);
        }

        [Fact]
        public void ComprobarConexionDetectaHostDesconocidoYServicioInalcanzable()
        {
            string sinServicio = Entorno.ConfigSinServicio("WHAPAIConexionSW.config");
            Assert.Equal(Literales.errComprobacionConexionInternet, LogicaPrincipal.ComprobarConexion("S", "noexiste.invalid", "S", Entorno.Ruta("WHAPAIConexionSW.config"), "", "").DescripcionError);
            Assert.Equal(Constantes.OK, LogicaPrincipal.ComprobarConexion("S", "localhost", "S", Entorno.Ruta("WHAPAIConexionSW.config"), "", "").Resultado);

            // With "N" and no host, the call goes straight to the rewritten file, where nothing
            // listens on 8739. Only the proxy arguments set the two cases apart: with them the
            // error changes to the advice to check the proxy.
            ResultadoSalida sinProxy = LogicaPrincipal.ComprobarConexion("N", "", "S", sinServicio, "", "");
            Assert.Equal(Constantes.ERROR, sinProxy.Resultado);
            Assert.Equal(Literales.errConexionInternet, sinProxy.DescripcionError);
            ResultadoSalida conProxy = LogicaPrincipal.ComprobarConexion("N", "", "S", sinServicio, "3128", "proxy.example");
            Assert.Equal(Constantes.ERROR, conProxy.Resultado);
            Assert.Equal(Literales.errConexionReviseProxy, conProxy.DescripcionError);
        }

        [Fact]
        public void ComprobarPuertoSoloSinProxyYConPuerto()
        {
            Assert.Equal(Constantes.OK, LogicaPrincipal.ComprobarPuerto("localhost", 8733, "", "").Resultado);
            Assert.Equal(Constantes.ERROR, LogicaPrincipal.ComprobarPuerto("localhost", 8739, "", "").Resultado);
            Assert.Equal(Constantes.OK, LogicaPrincipal.ComprobarPuerto("localhost", 8739, "3128", "proxy.example").Resultado);
            Assert.Equal(Constantes.OK, LogicaPrincipal.ComprobarPuerto("localhost", 0, "", "").Resultado);
        }

        [Theory]
        [InlineData("1.6", "2.0", true)]
        [InlineData("1.6", "1.7", true)]
        [InlineData("1.6", "1.6.9", false)]
        [InlineData("2.0", "1.9", false)]
        public void VersionServidorPosteriorPorMayorYMenor(string actual, string servidor, bool posterior)
        {
            // Only major and minor count: "1.6.9" is not later than "1.6", and "2.0" against "1.9"
            // gives false because the server's is older.
            Assert.Equal(posterior, UtilFunciones.ComprobarVersionServidorMayorQueVersionActual(actual, servidor));
        }

        [Fact]
        public void UltimaVersionDelServidor()
        {
            Entorno.VersionServidor("NUEVA", "1.7");
            Assert.Equal(Constantes.OK, LogicaPrincipal.ObtenerUltimaVersionAplicacionServidor(Entorno.Ruta("WhapaiVersiones.config"), Entorno.CodigoAplicacion, "1.6").Resultado);
            ResultadoSalida posterior = LogicaPrincipal.ObtenerUltimaVersionAplicacionServidor(Entorno.Ruta("WhapaiVersiones.config"), "NUEVA", "1.6");
            Assert.Equal(Constantes.OFICINAS_INFERIOR_VERSION_NO_CONTINUAR, posterior.Resultado);
            Assert.Equal(Literales.avisoVersionPosteriorNoContinuar, posterior.DescripcionError);
            // The same request through a client file rewritten to the empty port 8739 gives the
            // connection error instead.
            ResultadoSalida sinServicio = LogicaPrincipal.ObtenerUltimaVersionAplicacionServidor(Entorno.ConfigSinServicio("WhapaiVersiones.config"), "NUEVA", "1.6");
            Assert.Equal(Constantes.ERROR, sinServicio.Resultado);
            Assert.Equal(Literales.errConexionInternet, sinServicio.DescripcionError);
        }

        [Theory]
        [InlineData("C", "Usuario o contraseña incorrectos.")]
        [InlineData("E", "Erabiltzailea edo pasahitza okerrak.")]
        public void ValidarUsuarioSedeRechazadoConElMensajeDelIdioma(string idioma, string mensaje)
        {
            Declaraciones.IdiomaApp = idioma;
            ResultadoSalida resultado = LogicaPrincipal.ValidarUsuarioSede(3, "usuario1", "mala", false, null, Entorno.Ruta("CorpIGestionSedeClient.config"));
            Assert.Equal(Constantes.ERROR, resultado.Resultado);
            Assert.Equal(mensaje, resultado.DescripcionError);
        }
    }
}
