using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

namespace CORPCanalClienteGenerico.Core
{
    /// <summary>
    /// Extensiones de la clase <see cref="IBindingConfigurationElement" />.
    /// </summary>
    internal static class IBindingConfigurationElementExtensions
    {
        /// <summary>
        /// Crear un enlace a partir de un <see cref="IBindingConfigurationElement" />.
        /// </summary>
        /// <param name="configurationElement">Definición de una sección de un enlace.</param>
        /// <returns>Enlace.</returns>
        public static Binding CreateBinding(this IBindingConfigurationElement configurationElement)
        {
            // no sólo no podemos hacer un switch, porque configurationElement no es un valor conocido (es un tipo),
            // sino que para hacer el switch tendríamos que saber también el tipo que queremos instanciar, y no hay forma
            // de saber fijamente el tipo de binding que se está referenciando.
            // Tendremos que hacer un if concatenado chachi...
            if (configurationElement is CustomBindingElement)
            {
                // Only the matching empty binding type is created here; the caller applies the
                // configured values afterwards.
                return new CustomBinding();
            }

            if (configurationElement is BasicHttpBindingElement)
            {
                return new BasicHttpBinding();
            }

            if (configurationElement is NetMsmqBindingElement)
            {
                return new NetMsmqBinding();
            }

            if (configurationElement is NetNamedPipeBindingElement)
            {
                return new NetNamedPipeBinding();
            }

            if (configurationElement is NetPeerTcpBindingElement)
            {
                return new NetPeerTcpBinding();
            }

            if (configurationElement is NetTcpBindingElement)
            {
                return new NetTcpBinding();
            }

            if (configurationElement is WSDualHttpBindingElement)
            {
                return new WSDualHttpBinding();
            }

            // Each 2007 element derives from the element checked after it, so it is checked first.
            if (configurationElement is WS2007HttpBindingElement)
            {
                return new WS2007HttpBinding();
            }

            if (configurationElement is WSHttpBindingElement)
            {
                return new WSHttpBinding();
            }

            if (configurationElement is WS2007FederationHttpBindingElement)
            {
                return new WS2007FederationHttpBinding();
            }

            if (configurationElement is WSFederationHttpBindingElement)
            {
                return new WSFederationHttpBinding();
            }

            // Binding kinds not listed here, including those from extensions, get no binding
            // at all.
            // lo más probable es que te hayas olvidado de poner el binding en la sección de enlaces
            return null;
        }
    }
}
