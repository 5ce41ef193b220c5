using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

namespace CORPCanalClienteGenerico.Core
{
    /// <summary>
    /// Extensiones de la clase <see cref="ServiceModelSectionGroup" /> .
    /// </summary>
    internal static class ServiceModelSectionGroupExtensions
    {
        /// <summary>
        /// Crear un enlace a partir de un <see cref="ServiceModelSectionGroup" />.
        /// </summary>
        /// <param name="group">Grupo de la sección de configuración del modelo de servicio.</param>
        /// <param name="bindingName">Nombre del enlace a usar.</param>
        /// <param name="bindingConfiguration">Nombre de la configuracion del enlace dentro de esa sección</param>
        /// <returns>Enlace</returns>
        public static Binding CreateBinding(this ServiceModelSectionGroup group, string bindingName, string bindingConfiguration)
        {
            // The binding section is looked up by binding kind, for example basicHttpBinding.
            BindingCollectionElement bindingCollectionElement = group.Bindings[bindingName];
            // Null is returned when the kind has no named configurations, so the endpoint is left
            // without a binding.
            if (bindingCollectionElement.ConfiguredBindings.Count <= 0)
            {
                // no había ninguna configuración de este enlace
                return null;
            }

            // The first configuration whose name matches is used.
            var bindingConfigurationElement = bindingCollectionElement.ConfiguredBindings.Where(e => e.Name == bindingConfiguration).FirstOrDefault();
            var bindingInstance = bindingConfigurationElement.CreateBinding();
            if (bindingConfigurationElement != null)
            {
                // vamos a referenciar la configuración al enlace que acabamos de crear
                bindingConfigurationElement.ApplyConfiguration(bindingInstance);
            }

            return bindingInstance;
        }
    }
}
