// Stand-in for the web services that cannot be had here: hosts WHAPAIConexionSW, WHAPAIVersiones
// and WCorpIGestionSede with BasicHttpBinding on loopback ports, and serves the updater file over
// HTTP. Its answers come from the data files in the folder it is given.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using CorpPanAccesoSede.WCorpIGestionSede;
using CorpPanAccesoSede.WHAPAIConexionSW;
using CorpPanAccesoSede.WHAPAIVersiones;

namespace ServiciosSede
{
    public sealed class Servidor : IDisposable
    {
        public const string DireccionConexionSW = "http://localhost:8731/WHAPAIConexionSW";
        public const string DireccionVersiones = "http://localhost:8732/WHAPAIVersiones";
        public const string DireccionGestionSede = "http://localhost:8733/WCorpIGestionSede";
        public const string DireccionActualizador = "http://localhost:8734/actualizador/";

        private readonly ServiceHost[] hosts;
        private readonly HttpListener ficheros = new HttpListener();

        private Servidor(string carpetaDatos)
        {
            CarpetaDatos = carpetaDatos;
            hosts = new[]
            {
                Abrir(typeof(ConexionSW), typeof(IWHAPAIConexionSW), DireccionConexionSW),
                Abrir(typeof(Versiones), typeof(IWHAPAIVersiones), DireccionVersiones),
                Abrir(typeof(GestionSede), typeof(IWCorpIGestionSede), DireccionGestionSede)
            };
            ficheros.Prefixes.Add(DireccionActualizador);
            ficheros.Start();
            new Thread(ServirFicheros) { IsBackground = true }.Start();
        }

        internal static string CarpetaDatos { get; private set; }

        public static Servidor Iniciar(string carpetaDatos)
        {
            return new Servidor(carpetaDatos);
        }

        public static void Main(string[] args)
        {
            string carpeta = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos");
            using (Iniciar(carpeta))
            {
                Console.WriteLine("Servicios en " + DireccionConexionSW + ", " + DireccionVersiones + ", " + DireccionGestionSede + " y " + DireccionActualizador);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>
        /// The non-comment lines of a data file, split at ';'.
        /// </summary>
        internal static string[][] Leer(string fichero)
        {
            return File.ReadAllLines(Path.Combine(CarpetaDatos, fichero))
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#", StringComparison.Ordinal))
                .Select(l => l.Split(';')).ToArray();
        }

        public void Dispose()
        {
            foreach (ServiceHost host in hosts)
            {
                host.Close();
            }

            ficheros.Close();
        }

        private static ServiceHost Abrir(Type servicio, Type contrato, string direccion)
        {
            var host = new ServiceHost(servicio, new Uri(direccion));
            host.AddServiceEndpoint(contrato, new BasicHttpBinding(), string.Empty);
            host.Open();
            return host;
        }

        /// <summary>
        /// GET /actualizador/CODIGO answers with the file that versiones.txt names for that application,
        /// or 404 when there is none.
        /// </summary>
        private void ServirFicheros()
        {
            while (ficheros.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = ficheros.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }

                string codigo = contexto.Request.Url.Segments.Last();
                string[] version = Leer("versiones.txt").FirstOrDefault(v => v[0] == codigo);
                using (HttpListenerResponse respuesta = contexto.Response)
                {
                    string fichero = version == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, version[2]);
                    if (fichero == null || !File.Exists(fichero))
                    {
                        respuesta.StatusCode = 404;
                        continue;
                    }

                    // Sent in chunks, without Content-Length, as a server that streams the file does
                    byte[] contenido = File.ReadAllBytes(fichero);
                    respuesta.SendChunked = true;
                    respuesta.OutputStream.Write(contenido, 0, contenido.Length);
                }
            }
        }
    }
}
