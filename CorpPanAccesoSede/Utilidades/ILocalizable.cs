namespace CorpPanAccesoSede.Utilidades
{
    /// <summary>
    /// Elemento de la interfaz que se actualiza cuando cambia el idioma.
    /// </summary>
    internal interface ILocalizable
    {
        void ActualizarIdiomaInterfaz();
    }
}
