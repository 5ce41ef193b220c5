using System;
using System.Collections.Generic;
using System.IO;
using CorpPanAccesoSedeVB;
using ServiciosSede;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CorpPanAccesoSede.Tests
{
    /// <summary>
    /// The component's configuration is read once a process, so every test shares this one, with
    /// the stand-in services running on a copy of their data files.
    /// </summary>
    internal static class Entorno
    {
        public const string CodigoAplicacion = "SEDE";
        private static bool iniciado;
        private static string carpetaDatos;

        public static string Ruta(string fichero)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fichero);
        }

        public static bool Iniciar()
        {
            if (!iniciado)
            {
                carpetaDatos = Path.Combine(Path.GetTempPath(), "datos-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(carpetaDatos);
                foreach (string fichero in Directory.GetFiles(Ruta("datos")))
                {
                    File.Copy(fichero, Path.Combine(carpetaDatos, Path.GetFileName(fichero)));
                }

                Servidor.Iniciar(carpetaDatos);
                iniciado = new AccesoSedeVB().InicializarConfiguracion(Ruta("WHAPAIConexionSW.config"), Ruta("WhapaiVersiones.config"),
                    Ruta("CorpIGestionSedeClient.config"), "localhost", "S", "S", "8731", "8733", CodigoAplicacion, "actualizador.zip");
            }

            return iniciado;
        }

        /// <summary>
        /// Sets the version the stand-in gives for an application code, and the file it serves as its updater.
        /// </summary>
        public static void VersionServidor(string codigoAplicacion, string version, string actualizador = "CORPPanAccesoSedeActualizacion.exe")
        {
            Iniciar();
            string fichero = Path.Combine(carpetaDatos, "versiones.txt");
            var lineas = new List<string>(File.ReadAllLines(fichero));
            lineas.RemoveAll(l => l.StartsWith(codigoAplicacion + ";", StringComparison.Ordinal));
            lineas.Add(codigoAplicacion + ";" + version + ";" + actualizador);
            File.WriteAllLines(fichero, lineas);
        }

        /// <summary>
        /// A client file that points at a loopback port where nothing listens.
        /// </summary>
        public static string ConfigSinServicio(string origen)
        {
            string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(ruta, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(Ruta(origen)), "localhost:87\\d\\d", "localhost:8739"));
            return ruta;
        }
    }
}
