/*
 * Checks identification by certificate through the main window: listing the user's certificates,
 * accepting a valid one, holding back an expired one, and reusing the accepted certificate later
 * in the same process. Certificates go into the current user's personal store. Each instance opens
 * that store for writing and empties it on Dispose, so every test starts with no certificates and
 * no remembered ClavesConfiguracion.CertificadoPrevio. A Guion drives the window by pressing its
 * buttons and records the messages shown. A reflection helper counts who still listens to the
 * Localizador's culture event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using CorpPanAccesoSede.Logica;
using CorpPanAccesoSede.Negocio;
using CorpPanAccesoSede.Presentacion;
using CorpPanAccesoSede.Properties;
using CorpPanAccesoSede.Utilidades;
using Xunit;

namespace CorpPanAccesoSede.Tests
{
    public sealed class CertificadoTests : IDisposable
    {
        private readonly X509Store almacen;

        static CertificadoTests()
        {
            // The current user's store lives under XDG_CONFIG_HOME: the test's own, empty folder
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "almacen-" + Guid.NewGuid().ToString("N")));
        }

        public CertificadoTests()
        {
            Entorno.Iniciar();
            ClavesConfiguracion.CertificadoPrevio = null;
            almacen = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            almacen.Open(OpenFlags.ReadWrite);
        }

        public void Dispose()
        {
            // Removes every certificate in the store, so the next test starts with none.
            almacen.RemoveRange(new X509Certificate2Collection(almacen.Certificates));
            almacen.Close();
        }

        private X509Certificate2 Instalar(string fichero)
        {
            // The .cer files are read from the certificados folder of the output directory.
            var certificado = new X509Certificate2(Entorno.Ruta(Path.Combine("certificados", fichero)));
            almacen.Add(certificado);
            return certificado;
        }

        private static ResultadoSalida Identificar(Guion guion)
        {
            var datos = new DatosIdentificacion { MecAutenticacion = Constantes.Certificado, CodUsua = "usuario1", Idioma = "C", DireccionProxy = "", PuertoProxy = "" };
            // The window and the Guion are both disposed once MostrarPantalla has returned its
            // result.
            using (var pantalla = new CORPPanPrincipal(datos))
            using (guion)
            {
                return pantalla.MostrarPantalla();
            }
        }

        private static int SuscritosCambioCultura()
        {
            // Reads the delegate behind the private CulturaChanged field of Localizador.Instance.
            // Null means no subscribers; otherwise the length of its invocation list is the count.
            var evento = (Delegate)typeof(Localizador).GetField("CulturaChanged", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Localizador.Instance);
            return evento == null ? 0 : evento.GetInvocationList().Length;
        }

        [Fact]
        public void CertificadoListadoYAceptadoDevuelveLosDatosDelUsuarioYSeReutiliza()
        {
            X509Certificate2 certificado = Instalar("valido.cer");
            int suscritos = SuscritosCambioCultura();
            int filas = 0;
            ResultadoSalida resultado = Identificar(new Guion(p =>
            {
                // Read while the window is shown: one installed certificate gives one row.
                filas = p.dgCertificadosUsuario.Rows.Count;
                Guion.Pulsar(p, "ubtAceptar");
            }));

            Assert.Equal(1, filas);
            Assert.Equal(Constantes.OK, resultado.Resultado);
            Assert.Equal(1001, resultado.DatosUsuario.usuarioField.codSedeUsuarioField);
            Assert.Equal(certificado, ClavesConfiguracion.CertificadoPrevio);

            // The next call in the process uses it again without the list
            Assert.Equal(501, Identificar(new Guion()).DatosUsuario.datosAutenticacionField.codConexionField);

            // The closed windows no longer follow a change of language
            Assert.Equal(suscritos, SuscritosCambioCultura());
        }

        [Fact]
        public void CertificadoCaducadoSeRetieneYCancelarDevuelveError()
        {
            Instalar("caducado.cer");
            // The window stays open after the expired one, so Cancel can be pressed and confirmed
            var guion = new Guion(p => Guion.Pulsar(p, "ubtAceptar"), p => Guion.Pulsar(p, "ubtCancelar"));
            ResultadoSalida resultado = Identificar(guion);

            // Accept on the expired certificate shows errCertificadoCaducado, then Cancel shows
            // SalirSinSeleccion: exactly these two, in that order.
            Assert.Equal(new[] { Literales.errCertificadoCaducado, Literales.SalirSinSeleccion }, guion.Mensajes);
            Assert.Equal(Constantes.ERROR, resultado.Resultado);
            // Nothing was accepted, so no certificate is remembered for the next call.
            Assert.Null(ClavesConfiguracion.CertificadoPrevio);
        }

        [Fact]
        public void CertificadosSinNingunoYConUno()
        {
            // The constructor left the store empty, so there is nothing to list.
            DatosDevueltos ninguno = LogicaPrincipal.Certificados();
            Assert.Equal(Constantes.ERROR, ninguno.Resultado);
            Assert.Equal(Literales.errNingunCertificado, ninguno.DescripcionError);

            X509Certificate2 certificado = Instalar("valido.cer");
            // Each certificate is a List<object>: two name texts, then NotAfter before NotBefore,
            // then the certificate itself.
            var lista = (List<object>)LogicaPrincipal.Certificados().ListaCertificados;
            var datos = (List<object>)Assert.Single(lista);
            Assert.Equal("Usuario Valido", datos[0]);
            Assert.Equal("Usuario Valido", datos[1]);
            Assert.Equal(certificado.NotAfter, datos[2]);
            Assert.Equal(certificado.NotBefore, datos[3]);
            Assert.Equal(certificado, datos[4]);
        }
    }
}
