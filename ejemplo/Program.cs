/*
 * Drives the CorpPanAccesoSedeVB component from the command line. After the argument check it
 * configures the component with three .config files from the executable's folder and args[1] as
 * the application code. Then args[0] picks sign-in, version query or self-update, and the answer
 * is printed. The exit code is the sign-in error code for acceso, 0 for version and actualizar,
 * and 2 for bad usage or an unknown action.
 */
using System;
using System.IO;
using CorpPanAccesoSedeVB;

namespace EjemploAccesoSede
{
    /// <summary>
    /// Does the part of the Visual Basic program that loads the component: configures it, then signs
    /// a user in, asks for its version or runs the self-update, and prints what comes back.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // Fewer than two arguments print the usage and exit with 2.
            if (args.Length < 2)
            {
                Console.WriteLine("Uso: EjemploAccesoSede acceso CODAPLICACION MECANISMO [USUARIO PASSWORD IDIOMA PROXY PUERTOPROXY]");
                Console.WriteLine("     EjemploAccesoSede version CODAPLICACION");
                Console.WriteLine("     EjemploAccesoSede actualizar CODAPLICACION NOMBREEJECUTABLE");
                return 2;
            }

            // BaseDirectory is the executable's folder, so the .config files are found there
            // whatever the working directory is.
            string carpeta = AppDomain.CurrentDomain.BaseDirectory;
            var componente = new AccesoSedeVB();
            // The stand-in's ports 8731 and 8733 take the place of 80 and 443 on this machine
            componente.InicializarConfiguracion(Path.Combine(carpeta, "WHAPAIConexionSW.config"), Path.Combine(carpeta, "WhapaiVersiones.config"),
                Path.Combine(carpeta, "CorpIGestionSedeClient.config"), "localhost", "S", "S", "8731", "8733", args[1], "CORPPanAccesoSedeActualizacion.exe");

            switch (args[0])
            {
                case "acceso":
                    // Missing optional fields become empty strings, except the language, which
                    // defaults to "C"; e.g. "acceso APP 1" signs in with mechanism 1, no user or
                    // password and language C.
                    DatosSalida datos = componente.AccesoSede(short.Parse(args[2]), args[1], Argumento(args, 3), Argumento(args, 4),
                        args.Length > 5 ? args[5] : "C", Argumento(args, 6), Argumento(args, 7), string.Empty, string.Empty);
                    Console.WriteLine("CodigoError: " + datos.CodigoError);
                    Console.WriteLine("DescripcionError: " + datos.DescripcionError);
                    Console.WriteLine("CodigoSede: " + datos.CodigoSede);
                    Console.WriteLine("CodigoConexion: " + datos.CodigoConexion);
                    Console.WriteLine("CifUsuario: " + datos.CifUsuario);
                    return datos.CodigoError;
                case "version":
                    Console.WriteLine("Version: " + componente.ObtenerVersionLibreria());
                    return 0;
                case "actualizar":
                    // The updater is started only when a newer version is reported, with args[2]
                    // as the executable name.
                    bool nuevaVersion = componente.LanzarNuevaVersionLibreriaCorpPanAccesoSede();
                    Console.WriteLine("NuevaVersion: " + nuevaVersion);
                    if (nuevaVersion)
                    {
                        componente.LanzarActualizador(args[2]);
                        Console.WriteLine("Actualizador lanzado");
                    }

                    return 0;
                default:
                    return 2;
            }
        }

        /// <summary>
        /// Missing trailing arguments give an empty string instead of an index error.
        /// </summary>
        private static string Argumento(string[] args, int indice)
        {
            return args.Length > indice ? args[indice] : string.Empty;
        }
    }
}
