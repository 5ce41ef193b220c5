using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using CorpPanAccesoSede.Negocio;
using CorpPanAccesoSede.Presentacion;
using CorpPanAccesoSede.Utilidades;
using Ionic.Zip;
using Xunit;

namespace CorpPanAccesoSede.Tests
{
    public class ActualizarTests
    {
        [Fact]
        public void VersionPosteriorDescargaElActualizadorYLoLanzaConSusArgumentos()
        {
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string descargado = Path.Combine(personal, "CORPPanAccesoSedeActualizacion.exe");
            string argumentos = Path.Combine(personal, "argumentos.txt");
            // Removes any list left by an earlier run, so the wait below only ends on a file
            // written by the updater started here.
            File.Delete(argumentos);
            // SEDE at 1.7 is later than the current 1.6, so an update is due. The file served is
            // the default CORPPanAccesoSedeActualizacion.exe from the output folder.
            Entorno.VersionServidor(Entorno.CodigoAplicacion, "1.7");
            try
            {
                bool nuevaVersion;
                using (var guion = new Guion())
                {
                    nuevaVersion = new Actualizar().LanzarNuevaVersionLibreriaCorpPanAccesoSede();
                    // Exactly one message is shown during the update.
                    Assert.Single(guion.Mensajes);
                }

                Assert.True(nuevaVersion);
                Assert.Equal(File.ReadAllBytes(Entorno.Ruta("CORPPanAccesoSedeActualizacion.exe")), File.ReadAllBytes(descargado));

                // The started updater is expected to write its arguments, one per line, to
                // argumentos.txt in the Personal folder. The loop waits up to 300 times 100 ms, 30
                // seconds, for that file.
                new Actualizar().LanzarActualizador("MiPrograma.exe");
                for (int i = 0; i < 300 && !File.Exists(argumentos); i++)
                {
                    Thread.Sleep(100);
                }

                // The arguments are the startup folder, the program name passed in, and the
                // current version 1.6 split into major 1 and minor 6.
                Assert.Equal(new[] { Application.StartupPath, "MiPrograma.exe", "1", "6" }, File.ReadAllLines(argumentos));
            }
            finally
            {
                Entorno.VersionServidor(Entorno.CodigoAplicacion, "1.6");
                File.Delete(descargado);
                File.Delete(argumentos);
            }
        }

        [Fact]
        public void DescargaFallidaNoSeDaPorBuena()
        {
            // The stand-in answers 404 for an updater file it does not have
            Entorno.VersionServidor(Entorno.CodigoAplicacion, "1.7", "noexiste.exe");
            try
            {
                using (new Guion())
                {
                    // The failed download surfaces as a PresentacionException wrapping the
                    // WebException from the 404, rather than as a true or false result.
                    var ex = Assert.Throws<PresentacionException>(() => new Actualizar().LanzarNuevaVersionLibreriaCorpPanAccesoSede());
                    Assert.IsType<WebException>(ex.InnerException);
                }
            }
            finally
            {
                Entorno.VersionServidor(Entorno.CodigoAplicacion, "1.6");
            }
        }

        [Fact]
        public void VersionIgualNoActualiza()
        {
            Entorno.Iniciar();
            Assert.False(new Actualizar().LanzarNuevaVersionLibreriaCorpPanAccesoSede());
        }

        [Fact]
        public void ExtraerMajorMinorVersion()
        {
            var version = new VersionApp();
            // Only the first two parts of a four-part version are taken: 3 and 5.
            Assert.True(UtilFunciones.ExtraerMajorMinorVersion("3.5.67.8998", version));
            Assert.Equal(3, version.Major);
            Assert.Equal(5, version.Minor);
            // Fewer than two parts, or null, give false, but parts that are not numbers throw
            // FormatException instead.
            Assert.False(UtilFunciones.ExtraerMajorMinorVersion("3", version));
            Assert.False(UtilFunciones.ExtraerMajorMinorVersion(null, version));
            Assert.Throws<FormatException>(() => UtilFunciones.ExtraerMajorMinorVersion("tres.cinco", version));
        }

        [Fact]
        public void DescomprimirZip()
        {
            // A fresh folder under the temporary path, so the extracted file can only come from
            // this zip.
            string carpeta = Path.Combine(Path.GetTempPath(), "zip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            string fichero = Path.Combine(carpeta, "actualizacion.zip");
            using (var zip = new ZipFile())
            {
                zip.AddEntry("actualizacion.exe", "contenido");
                zip.Save(fichero);
            }

            // Extracts the single entry into the folder that holds the zip, where the next line
            // reads it back.
            Actualizar.DescomprimirZip(fichero, carpeta, string.Empty);
            Assert.Equal("contenido", File.ReadAllText(Path.Combine(carpeta, "actualizacion.exe")));
        }
    }
}
