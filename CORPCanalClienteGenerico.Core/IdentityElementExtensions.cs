using System;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace CORPCanalClienteGenerico.Core
{
    /// <summary>
    /// Extensiones de la clase <see cref="T:System.ServiceModel.Configuration.IdentityElement" />.
    /// </summary>
    internal static class IdentityElementExtensions
    {
        /// <summary>
        /// Crea un Identity a partir de un IdentityElement
        /// </summary>
        /// <param name="identityElement">Datos de identidad en formato de configuración.</param>
        /// <returns>Identidad.</returns>
        public static EndpointIdentity CreateIdentity(this IdentityElement identityElement)
        {
            // ElementInformation tells whether an attribute was written in the file or came from a
            // default value; that is how the identity kind is detected.
            PropertyInformationCollection properties = identityElement.ElementInformation.Properties;

            // si la propiedad userPrincipalName ha sido definida, es porque el campo será UPN
            PropertyInformation userPrincipalNameProperty = properties["userPrincipalName"];
            // The checks run in a fixed order: UPN, SPN, DNS, RSA, certificate. Only the first
            // attribute set is used, and any others are ignored.
            if (userPrincipalNameProperty != null && userPrincipalNameProperty.ValueOrigin != PropertyValueOrigin.Default)
            {
                return EndpointIdentity.CreateUpnIdentity(identityElement.UserPrincipalName.Value);
            }

            // si la propiedad servicePrincipalName ha sido definida, es porque el campo será SPN
            PropertyInformation servicePrincipalNameProperty = properties["servicePrincipalName"];
            if (servicePrincipalNameProperty != null && servicePrincipalNameProperty.ValueOrigin != PropertyValueOrigin.Default)
            {
                return EndpointIdentity.CreateSpnIdentity(identityElement.ServicePrincipalName.Value);
            }

            // si la propiedad dns ha sido definida, es porque el campo será DNS
            PropertyInformation dnsProperty = properties["dns"];
            if (dnsProperty != null && dnsProperty.ValueOrigin != PropertyValueOrigin.Default)
            {
                return EndpointIdentity.CreateDnsIdentity(identityElement.Dns.Value);
            }

            // si la propiedad rsa ha sido definida, es porque el campo será RSA
            PropertyInformation rsaProperty = properties["rsa"];
            if (rsaProperty != null && rsaProperty.ValueOrigin != PropertyValueOrigin.Default)
            {
                return EndpointIdentity.CreateRsaIdentity(identityElement.Rsa.Value);
            }

            // si la propiedad certificate ha sido definida, es porque el campo será X509Certificate
            PropertyInformation certificateProperty = properties["certificate"];
            if (certificateProperty != null && certificateProperty.ValueOrigin != PropertyValueOrigin.Default)
            {
                X509Certificate2Collection certificates = new X509Certificate2Collection();
                // EncodedValue is expected to be base64; FormatException is thrown when it is not.
                certificates.Import(Convert.FromBase64String(identityElement.Certificate.EncodedValue));
                if (certificates.Count == 0)
                {
                    throw new InvalidOperationException("UnableToLoadCertificateIdentity");
                }

                // The first certificate becomes the primary identity and the rest are passed as
                // supporting certificates. For example, three imported certificates give one
                // primary and two supporting.
                X509Certificate2 primaryCertificate = certificates[0];
                certificates.RemoveAt(0);
                return EndpointIdentity.CreateX509CertificateIdentity(primaryCertificate, certificates);
            }

            // Null here means the address is built with no explicit identity.
            return null;
        }
    }
}
