/*
 * Declares the dispatch-only COM interface that AccesoSedeVB implements. Late-bound Visual Basic
 * callers invoke its members by their fixed DispId numbers, so changing or reusing a number breaks
 * existing clients.
 */
using System.Runtime.InteropServices;
using System;

namespace CorpPanAccesoSedeVB
{
    /// <summary>
    /// Registered COM clients find the interface by this Guid.
    /// </summary>
    [Guid("D6F88E95-8A27-4ae6-B6DE-0542A0FC7039")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAccesoSedeVB
    {
        #region IAccesoSedeVisualBasic Members

        [DispId(1)]
        DatosSalida AccesoSede(Int16 autenticacion,
		string codAplicacion,
		string usuario,
		string password,
        string idioma,
		string direccionProxy,
		string puertoProxy,		
		string entradaAux1,
		string entradaAux2);

        [DispId(2)]
        bool InicializarConfiguracion(string rutaWHapaIConexionSW,
		string rutaWHapaIVersiones,
		string rutaWCorpIGestionSede,
		string rutaConexion,
		string validarConexion,
        string validarPosibleUsarSW,
        string puerto80, 
        string puerto443,
		string codigoAplicacion,
		string ficheroActualizacion);

        [DispId(3)]
        bool LanzarNuevaVersionLibreriaCorpPanAccesoSede();

        [DispId(4)]
        void LanzarActualizador(string nombreEjecutable);

		[DispId(5)]
        string ObtenerVersionLibreria();
        #endregion Métodos
    }
}
