/*
 * Holds the result of AccesoSede as flat properties that COM callers can read: an error code and
 * description, the site code, the connection code and CifUsuario.
 */
using System;
namespace CorpPanAccesoSedeVB
{
	public class DatosSalida 
	{
		private int codigoError;
		private string descripcionError;
		private int codigoSede;
		private int codigoConexion;
		private string cifUsuario;

		// Constructor por defecto.
		public DatosSalida()
		{
			// Text fields start empty rather than null; the int fields default to 0.
			descripcionError = string.Empty;
			cifUsuario = string.Empty;
		}

		/// <summary>
		/// The Int16 error code is widened to int, and all values are stored as given, including
		/// null strings.
		/// </summary>
		public DatosSalida(Int16 pCodigoError,
            string  pDescripcionError,
			int pCodigoSede,
			int pCodigoConexion,
			string pCifUsuario)
		{
			codigoError=pCodigoError;
			descripcionError=pDescripcionError;
			codigoSede = pCodigoSede;
			codigoConexion = pCodigoConexion;
			cifUsuario = pCifUsuario;
		}

		public int CodigoError
		{
			get{return codigoError;}
			set{codigoError=value;}
		}

		public string DescripcionError
		{
			get{return descripcionError;}
			set{descripcionError = value;}
		}

		public int CodigoSede
		{
			get{return codigoSede;}
			set{codigoSede = value;}
		}

		public int CodigoConexion
		{
			get{return codigoConexion;}
			set{codigoConexion = value;}
		}

		public string CifUsuario
		{
			get{return cifUsuario;}
			set{cifUsuario = value;}
		}
	}
}
