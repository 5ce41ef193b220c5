/*
 * Checks the component's fixed facts and settings: the library version, the values
 * InicializarConfiguracion leaves in the Configuracion singleton, Degradado equality, and the
 * early validation of identification data. The configuration asserts depend on the arguments
 * Entorno.Iniciar passes, so the ports and application code here mirror those in Entorno.
 */
using System.Drawing;
using CorpPanAccesoSede.Logica;
using CorpPanAccesoSede.Negocio;
using CorpPanAccesoSede.Presentacion;
using CorpPanAccesoSede.Properties;
using CorpPanAccesoSedeVB;
using Xunit;

namespace CorpPanAccesoSede.Tests
{
    public class ComponenteTests
    {
        [Fact]
        public void ObtenerVersionLibreriaDaLaVersionDelComponente()
        {
            // 1.6 is also the current version that the update tests compare the server's against.
            Assert.Equal("1.6", new AccesoSedeVB().ObtenerVersionLibreria());
        }

        [Fact]
        public void InicializarConfiguracionDejaLosValoresEnLaConfiguracion()
        {
            Assert.True(Entorno.Iniciar());
            Configuracion configuracion = Configuracion.Instance;
            Assert.Equal(Entorno.CodigoAplicacion, configuracion.CodigoAplicacion);
            Assert.Equal(Entorno.Ruta("WhapaiVersiones.config"), configuracion.RutaConfigWhapaiVersiones);
            Assert.Equal("S", configuracion.ValidarPosibleUsarSW);
            Assert.Equal(8731, configuracion.Puerto80);
            Assert.Equal(8733, configuracion.Puerto443);
            Assert.Equal("1.6", configuracion.VersionActualAplicacion);
            Assert.Equal(Color.FromArgb(206, 219, 247), configuracion.ConfiguracionPantalla.MenuPrincipalColorFondo);
            Assert.Equal(45f, configuracion.ConfiguracionPantalla.Degradado.Angulo);
            Assert.Equal(Infragistics.Win.GradientStyle.Vertical, configuracion.ConfiguracionPantalla.VentanaBarraTituloDegradadoTipoDegradado);
        }

        [Fact]
        public void DegradadosIgualesPorColoresYAnguloAproximado()
        {
            var degradado = new Degradado { Angulo = 45f, ColorInicial = Color.White, ColorFinal = Color.Black };
            // Two separate instances with equal colours and the same angle are equal under ==.
            Assert.True(degradado == new Degradado { Angulo = 45f, ColorInicial = Color.White, ColorFinal = Color.Black });
            // Ten times 0.1f add up to 1.0000001f
            Assert.True(new Degradado { Angulo = 1f } == new Degradado { Angulo = 1.0000001f });
            // Angles a whole degree apart, or a different final colour, make them differ.
            // Comparing with null gives not equal rather than an exception.
            Assert.True(degradado != new Degradado { Angulo = 46f, ColorInicial = Color.White, ColorFinal = Color.Black });
            Assert.True(degradado != new Degradado { Angulo = 45f, ColorInicial = Color.White, ColorFinal = Color.Red });
            Assert.True(degradado != null);
        }

        [Theory]
        [InlineData(1, "usuario", "clave", "ErrMecAutenticacion")]
        [InlineData(3, " ", "clave", "ErrObligatorioUsuario")]
        [InlineData(3, "usuario", "", "ErrObligatorioPassword")]
        public void ValidacionesPreviasRechazanLosDatosIncompletos(short mecanismo, string usuario, string password, string literal)
        {
            // Mechanism 1 is rejected outright, a user of only a space counts as missing, and an
            // empty password counts as missing for mechanism 3.
            var datos = new DatosIdentificacion { MecAutenticacion = mecanismo, CodUsua = usuario, Password = password };
            ResultadoSalida resultado = LogicaPrincipal.ValidacionesPrevias(datos);
            Assert.Equal(Constantes.ERROR, resultado.Resultado);
            Assert.NotEmpty(resultado.DescripcionError);
            // The expected text is fetched by the resource name given in InlineData, so it follows
            // the resource's wording for the current UI culture.
            Assert.Equal(Literales.ResourceManager.GetString(literal), resultado.DescripcionError);
        }
    }
}
