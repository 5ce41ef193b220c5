/*
 * Serves as the base for WCF clients and wraps one CanalClienteGenerico<T> factory, built from a
 * configuration file and, optionally, a named endpoint. Derived classes create channels of type T
 * through CrearCanal. CrearCanalCert and Credenciales set a client certificate on the shared
 * factory, not on a single channel. Dispose closes the factory.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using CORPCanalClienteGenerico.Core;

namespace CorpPanAccesoSede.Utilidades
{
    internal abstract class WcfBase<T> : IDisposable
        where T : IClientChannel
    {
        private readonly CanalClienteGenerico<T> channelFactory;

        protected WcfBase(string ficheroConfiguracion)
        {
            channelFactory = new CanalClienteGenerico<T>(ficheroConfiguracion);
        }

        protected WcfBase(string endpointConfigurationName, string ficheroConfiguracion)
        {
            channelFactory = new CanalClienteGenerico<T>(endpointConfigurationName, ficheroConfiguracion);
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected T CrearCanal()
        {
            return channelFactory.CreateChannel();
        }


        protected T CrearCanalCert(X509Certificate2 cert)
        {
            channelFactory.Credentials.ClientCertificate.Certificate = cert;
            return channelFactory.CreateChannel();
        }

        protected void Credenciales(X509Certificate2 cert)
        {
            channelFactory.Credentials.ClientCertificate.Certificate = cert;
        }

        private void Dispose(bool disposing)
        {
            if (disposing && (channelFactory != null))
            {
                try
                {
                    channelFactory.Close();
                }
                catch
                {
                    // If Close throws, Abort tears the factory down and the original exception is
                    // then rethrown.
                    channelFactory.Abort();
                    throw;
                }
            }
        }
    }
}
