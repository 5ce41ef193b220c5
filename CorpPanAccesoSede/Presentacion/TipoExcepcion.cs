namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// Tipo de excepción que se muestra al usuario.
    /// </summary>
    public enum TipoExcepcion
    {
        GeneralException,
        XmlDocumentException,
        CryptographicException,
        ProxyException,
        OtroTipoException,
        Critico
    }
}
