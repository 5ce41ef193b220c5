using System.Globalization;
using System.Reflection;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace CORPCanalClienteGenerico.Core
{
    /// <summary>
    /// Extensiones de la clase <see cref="BehaviorExtensionElement"/>.
    /// </summary>
    internal static class BehaviorExtensionElementExtensions
    {
        /// <summary>
        /// Crea una instancia de un behavior a partir de un <see cref="BehaviorExtensionElement"/>.
        /// </summary>
        /// <param name="behaviorExtensionElement">Elemento de configuración.</param>
        /// <returns>Datos del behavior.</returns>
        public static IEndpointBehavior CreateBehavior(this BehaviorExtensionElement behaviorExtensionElement)
        {
            // como CreateBehavior no está expuesta... la llamamos via Reflection
            object behaviorCreado = behaviorExtensionElement.GetType().InvokeMember("CreateBehavior", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, behaviorExtensionElement, null, CultureInfo.InvariantCulture);
            // Behaviours that do not implement IEndpointBehavior make this cast throw
            // InvalidCastException.
            return (IEndpointBehavior) behaviorCreado;
        }
    }
}
