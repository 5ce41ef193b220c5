using System;
using System.IO;
using CorpPanAccesoSedeVB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CorpPanAccesoSede.Tests
{
    /// <summary>
    /// The component's configuration is read once a process, so every test shares this one.
    /// </summary>
    internal static class Entorno
    {
        public const string CodigoAplicacion = "SEDE";
        private static bool iniciado;

        public static string Ruta(string fichero)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fichero);
        }

        public static bool Iniciar()
        {
            if (!iniciado)
            {
                iniciado = new AccesoSedeVB().InicializarConfiguracion(Ruta("WHAPAIConexionSW.config"), Ruta("WhapaiVersiones.config"),
                    Ruta("CorpIGestionSedeClient.config"), "localhost", "S", "S", "8731", "8733", CodigoAplicacion, "actualizador.zip");
            }

            return iniciado;
        }
    }
}
