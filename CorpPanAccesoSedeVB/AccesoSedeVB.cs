/*
 * Exposes the CorpPanAccesoSede library to COM and Visual Basic callers. Each public method
 * creates a fresh CorpPanAccesoSede.Presentacion object, passes its arguments through unchanged
 * and returns the result in simple types. AccesoSede flattens the nested ResultadoSalida into a
 * DatosSalida. Any exception goes to GestionarExcepcionInterfazVisualBasic, which displays the
 * details and then throws, so the return after each catch block runs only when the call succeeds.
 */
using System.Runtime.InteropServices;
using System;
using System.Globalization;


namespace CorpPanAccesoSedeVB
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients reach these methods
    /// only through IAccesoSedeVB; registered callers find the class by this Guid and ProgId.
    /// </summary>
    [Guid("1C614736-1433-4534-9ECC-FFC6FA7686EA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AccesoSedeVB.IAccesoSedeVB")]
    
    public class AccesoSedeVB : IAccesoSedeVB
    {
        public DatosSalida AccesoSede(Int16 autenticacion,
            string codAplicacion,
            string usuario,
            string password,
			string idioma,
            string direccionProxy,
            string puertoProxy,
            string entradaAux1,
            string entradaAux2)
        {
            // Fields that are not filled below keep the constructor defaults: 0 for the codes and
            // an empty string for CifUsuario.
            DatosSalida datosSalida = new DatosSalida();

            try
            {
                CorpPanAccesoSede.Presentacion.AccesoSede accesoSede = new CorpPanAccesoSede.Presentacion.AccesoSede();
                CorpPanAccesoSede.Negocio.ResultadoSalida resultadoSalida = accesoSede.CorpPanAccesoSede(autenticacion,
				codAplicacion, usuario, password, idioma, direccionProxy, puertoProxy, entradaAux1, entradaAux2);

				datosSalida.CodigoError = resultadoSalida.Resultado;
				datosSalida.DescripcionError = resultadoSalida.DescripcionError;

				// Each nested part is checked on its own, so a response with user data but no
				// authentication data still fills CodigoSede and CifUsuario and leaves
				// CodigoConexion at 0.
				if (resultadoSalida.DatosUsuario != null)
				{
					if (resultadoSalida.DatosUsuario.usuarioField != null)
					{
						// The value is converted using the current culture; if it can't be
						// converted, the exception goes to the catch below and no partial result
						// is returned.
						datosSalida.CodigoSede = Convert.ToInt32(resultadoSalida.DatosUsuario.usuarioField.codSedeUsuarioField, CultureInfo.CurrentCulture);
						datosSalida.CifUsuario = resultadoSalida.DatosUsuario.usuarioField.cifUsuarioField;
					}
					if (resultadoSalida.DatosUsuario.datosAutenticacionField != null)
					{
						datosSalida.CodigoConexion = Convert.ToInt32(resultadoSalida.DatosUsuario.datosAutenticacionField.codConexionField, CultureInfo.CurrentCulture);
					}
				}
            }
            catch (Exception ex)
            {
                GestionarExcepcionInterfazVisualBasic(ex);
            }

            return datosSalida;
        }

		public bool InicializarConfiguracion(string rutaWHapaIConexionSW,
											string rutaWHapaIVersiones,
											string rutaWCorpIGestionSede,
											string rutaConexion,
											string validarConexion,
											string validarPosibleUsarSW,
											string puerto80,
											string puerto443,
											string codigoAplicacion,
											string ficheroActualizacion)
		{
			// Starts as false only so the variable is definitely assigned; on failure the handler
			// throws, so this default never reaches the caller.
			bool resultado = false;

			try
			{
                CorpPanAccesoSede.Presentacion.AccesoSede accesoSede = new CorpPanAccesoSede.Presentacion.AccesoSede();
				resultado = accesoSede.InicializarConfiguracion(rutaWHapaIConexionSW,
				rutaWHapaIVersiones, rutaWCorpIGestionSede, rutaConexion, validarConexion, validarPosibleUsarSW, puerto80, puerto443, codigoAplicacion, ficheroActualizacion);
			}
			catch(Exception ex)
			{
				GestionarExcepcionInterfazVisualBasic(ex); 
			}

			return resultado;
		}
				

		public bool LanzarNuevaVersionLibreriaCorpPanAccesoSede()
		{
			bool resultado = false;

			try
			{
                CorpPanAccesoSede.Presentacion.Actualizar actualizar = new CorpPanAccesoSede.Presentacion.Actualizar();
                resultado = actualizar.LanzarNuevaVersionLibreriaCorpPanAccesoSede();
			}
			catch(Exception ex)
			{
				GestionarExcepcionInterfazVisualBasic(ex); 
			}

			return resultado;
		}

		public string ObtenerVersionLibreria()
        {
			string versionLibreria = string.Empty;

			try
			{
				versionLibreria = CorpPanAccesoSede.Presentacion.Actualizar.ObtenerVersionLibreria();
			}
			catch(Exception ex)
			{
				GestionarExcepcionInterfazVisualBasic(ex); 
			}
            
			return versionLibreria;
        }

		public void LanzarActualizador(string nombreEjecutable)
        {
			try
			{
                CorpPanAccesoSede.Presentacion.Actualizar actualizar = new CorpPanAccesoSede.Presentacion.Actualizar();
                actualizar.LanzarActualizador(nombreEjecutable);
			}
			catch(Exception ex)
			{
				GestionarExcepcionInterfazVisualBasic(ex); 
			}
        }

		
		
	
		/// <summary>
		/// The message includes ex.ToString(), which adds the exception type and stack trace, and
		/// it is shown as a critical error. A new Exception with fixed text and no inner exception
		/// is then thrown, so COM callers receive only that text, and the details appear only in
		/// the message shown here.
		/// </summary>
		private static void GestionarExcepcionInterfazVisualBasic(Exception ex)
		{
            string informacionExcepcion = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                "Se ha producido un error no controlado. Si el problema persiste, póngase en contacto con el departamento informático de la Entidad Ejemplo y facilite la siguiente información: {0} Mensaje: {1}{0} Pila excepción: {0}{2}",
                Environment.NewLine,
				ex.Message,
                ex.ToString());
            CorpPanAccesoSede.Presentacion.Generales.MostrarExcepcion(CorpPanAccesoSede.Presentacion.TipoExcepcion.Critico, informacionExcepcion, ex);

            throw new Exception("Se ha producido un error interno en la librería CORPPanAccesoSede. Más información en la pantalla previa del propio componente.");		
		}
	}
}
