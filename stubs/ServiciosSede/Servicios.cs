// Stand-in for the web services that cannot be had here: the three contracts of the component,
// answered from the data files (versiones.txt, usuarios.txt).
using System.Linq;
using CorpPanAccesoSede.WCorpIGestionSede;
using CorpPanAccesoSede.WHAPAIConexionSW;
using CorpPanAccesoSede.WHAPAIVersiones;

namespace ServiciosSede
{
    internal class ConexionSW : IWHAPAIConexionSW
    {
        public bool EsPosibleUsarServiciosWeb()
        {
            return true;
        }
    }

    internal class Versiones : IWHAPAIVersiones
    {
        public string ObtenerUltimaVersionAplicacion(string codigoAplicacion)
        {
            string[] version = Servidor.Leer("versiones.txt").FirstOrDefault(v => v[0] == codigoAplicacion);
            return version == null ? null : version[1];
        }

        public string ObtenerUrlActualizador(string codigoAplicacion)
        {
            return Servidor.DireccionActualizador + codigoAplicacion;
        }
    }

    /// <summary>
    /// Plain sign-in: mechanism 3 needs the user's code and password; mechanism 2 (certificate)
    /// finds the user by code alone, since over plain HTTP the certificate is not seen.
    /// </summary>
    internal class GestionSede : IWCorpIGestionSede
    {
        public DatosUsuario2 ValidarUsuarioSede(int mecAutenticacion, string codUsuario, string password, bool datosExt)
        {
            string[] usuario = Servidor.Leer("usuarios.txt").FirstOrDefault(u => u[0] == codUsuario);
            if (usuario == null)
            {
                return Rechazo("Usuario desconocido.", "Erabiltzaile ezezaguna.");
            }

            if (mecAutenticacion != 2 && usuario[1] != password)
            {
                return Rechazo(usuario[5], usuario[6]);
            }

            return new DatosUsuario2
            {
                usuarioField = new Usuario { codUsuarioField = usuario[0], codSedeUsuarioField = int.Parse(usuario[2]), cifUsuarioField = usuario[3] },
                datosAutenticacionField = new DatosAutenticacion { accesoPermitidoField = true, codConexionField = int.Parse(usuario[4]) }
            };
        }

        private static DatosUsuario2 Rechazo(string mensajeCastellano, string mensajeEuskera)
        {
            return new DatosUsuario2
            {
                datosAutenticacionField = new DatosAutenticacion { accesoPermitidoField = false, mensajeUsuarioCasField = mensajeCastellano, mensajeUsuarioEusField = mensajeEuskera }
            };
        }
    }
}
