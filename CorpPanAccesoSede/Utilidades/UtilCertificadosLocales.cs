using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace CorpPanAccesoSede.Utilidades
{
    /// <summary>
    /// Certificados del almacén personal del usuario actual.
    /// </summary>
    internal class UtilCertificadosLocales
    {
        /// <summary>
        /// Obtiene los certificados del almacén personal del usuario actual.
        /// </summary>
        public X509Certificate2Collection ObtenerCertificadosLocales()
        {
            X509Store almacen = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                almacen.Open(OpenFlags.ReadOnly);
                // Una copia: cerrar el almacén vacía su colección
                return new X509Certificate2Collection(almacen.Certificates);
            }
            finally
            {
                almacen.Close();
            }
        }

        /// <summary>
        /// Datos de cada certificado, por índice: 0 nombre del titular, 1 nombre del emisor,
        /// 2 válido hasta, 3 válido desde, 4 el certificado.
        /// </summary>
        public static IEnumerable<List<object>> ObtenerInformacionCertificados(X509Certificate2Collection certificados)
        {
            var informacion = new List<List<object>>();
            foreach (X509Certificate2 certificado in certificados)
            {
                informacion.Add(new List<object>
                {
                    certificado.GetNameInfo(X509NameType.SimpleName, false),
                    certificado.GetNameInfo(X509NameType.SimpleName, true),
                    certificado.NotAfter,
                    certificado.NotBefore,
                    certificado
                });
            }

            return informacion;
        }
    }
}
