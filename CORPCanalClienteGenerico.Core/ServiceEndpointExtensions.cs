using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace CORPCanalClienteGenerico.Core
{
    /// <summary>
    /// Extensiones de la clase <see cref="ServiceEndpoint"/>.
    /// </summary>
    internal static class ServiceEndpointExtensions
    {
        /// <summary>
        /// Añade los comportamientos del fichero de comportamiento al punto de conexión del servicio.
        /// </summary>
        /// <param name="serviceEndpoint">Punto de conexión del servicio</param>
        /// <param name="group">Grupo con la sección de cliente en la que tenemos que buscar</param>
        /// <param name="behaviorConfiguration">Nombre del fichero de comportamiento.</param>
        public static void AddBehaviors(this ServiceEndpoint serviceEndpoint, ServiceModelSectionGroup group, string behaviorConfiguration)
        {
            // The indexer looks up the behaviour by its name; the name has to exist in
            // endpointBehaviors.
            EndpointBehaviorElement configElement = group.Behaviors.EndpointBehaviors[behaviorConfiguration];
            foreach (BehaviorExtensionElement extensionElement in configElement)
            {
                // Each extension element is instantiated through the non-public CreateBehavior
                // method.
                IEndpointBehavior behavior = extensionElement.CreateBehavior();
                if (behavior != null)
                {
                    serviceEndpoint.Behaviors.Add(behavior);
                }
            }
        }
    }
}
