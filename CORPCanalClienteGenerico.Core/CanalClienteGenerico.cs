#region Using

using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using System.Globalization;

#endregion

namespace CORPCanalClienteGenerico.Core
{
    /// <summary>
    /// Crea un canal cliente con la configuración actual pasada por argumentos
    /// </summary>
    /// <typeparam name="T">Tipo del Canal a crear</typeparam>
    public sealed class CanalClienteGenerico<T> : ChannelFactory<T>
    {
        /// <summary>
        /// Path of the external configuration file; it is set only after File.Exists succeeds, so
        /// CreateDescription always reads a file that existed at construction time.
        /// </summary>
        private string configurationPath;
        /// <summary>
        /// Stays null unless a constructor that takes an endpoint name was used; null means "first
        /// client endpoint whose contract matches".
        /// </summary>
        private string endpointConfigurationName;

        /// <summary>
        /// Inicia una instancia de la clase <see cref="CanalClienteGenerico" />, especificando el nombre del fichero de configuración
        /// </summary>
        /// <param name="configurationPath">Path del fichero de configuración</param>
        public CanalClienteGenerico(string configurationPath) : base(typeof (T))
        {
            // Every constructor follows the same pattern: any setup failure is traced and rethrown
            // wrapped, so callers only ever see CanalClienteGenericoException from construction.
            try
            {
                // The cast to string picks the name-based overload; a null name means the first
                // endpoint for the contract is taken from the file.
                this.Inicializar(configurationPath, (string) null, null);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                throw new CanalClienteGenericoException(ex);
            }
        }

        /// <summary>
        /// Inicia una instancia de la clase <see cref="CanalClienteGenerico" />, especificando un enlace y el nombre del fichero de configuración
        /// </summary>
        /// <param name="binding">Enlace que se va a usar para la comunicación remota.</param>
        /// <param name="configurationPath">Path del fichero de configuración</param>
        public CanalClienteGenerico(Binding binding, string configurationPath) : base(typeof (T))
        {
            try
            {
                // A null address lets CreateDescription fill the address and identity from the
                // file, while the given binding is kept.
                this.Inicializar(configurationPath, binding, null);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                throw new CanalClienteGenericoException(ex);
            }
        }

        /// <summary>
        /// Inicia una instancia de la clase <see cref="CanalClienteGenerico" />, especificando un punto de conexion y el nombre del fichero de configuración
        /// </summary>
        /// <param name="serviceEndpoint">Punto de conexion que se va a usar para la comunicación remota.</param>
        /// <param name="configurationPath">Path del fichero de configuración</param>
        public CanalClienteGenerico(ServiceEndpoint serviceEndpoint, string configurationPath) : base(typeof (T))
        {
            try
            {
                // The endpoint is supplied whole, so values already set on it take precedence over
                // the file.
                this.Inicializar(configurationPath, serviceEndpoint);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                throw new CanalClienteGenericoException(ex);
            }
        }

        /// <summary>
        /// Inicia una instancia de la clase <see cref="CanalClienteGenerico" />, especificando un nombre de la configuración del punto de conexión, la dirección del punto de conexión y el nombre del fichero de configuración
        /// </summary>
        /// <param name="endpointConfigurationName">Nombre de la configuración de punto de conexión contenida en la sección del punto de conexión del archivo de configuración de la aplicación.</param>
        /// <param name="configurationPath">Path del fichero de configuración</param>
        public CanalClienteGenerico(string endpointConfigurationName, string configurationPath) : base(typeof (T))
        {
            try
            {
                this.Inicializar(configurationPath, endpointConfigurationName, null);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                throw new CanalClienteGenericoException(ex);
            }
        }

        /// <summary>
        /// Inicia una instancia de la clase <see cref="CanalClienteGenerico" />, especificando un enlace, la dirección del servicio al que se conectará y el nombre del fichero de configuración
        /// </summary>
        /// <param name="binding">Enlace que se va a usar para la comunicación remota.</param>
        /// <param name="endpointAddress">Dirección del punto de conexión a la que se va a enviar la mensajería.</param>
        /// <param name="configurationPath">Path del fichero de configuración</param>
        public CanalClienteGenerico(Binding binding, EndpointAddress endpointAddress, string configurationPath) : base(typeof (T))
        {
            try
            {
                this.Inicializar(configurationPath, binding, endpointAddress);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                throw new CanalClienteGenericoException(ex);
            }
        }

        /// <summary>
        /// Inicia una instancia de la clase <see cref="CanalClienteGenerico" />, especificando un enlace, la dirección URI de texto del servicio al que se conectará y el nombre del fichero de configuración
        /// </summary>
        /// <param name="binding">Enlace que se va a usar para la comunicación remota.</param>
        /// <param name="remoteAddress">URI de texto de la dirección del punto de conexión a la que se va a enviar la mensajería.</param>
        /// <param name="configurationPath">Path del fichero de configuración</param>
        public CanalClienteGenerico(Binding binding, string remoteAddress, string configurationPath) : base(typeof (T))
        {
            try
            {
                // The EndpointAddress constructor can throw on a malformed URI; that exception is
                // wrapped like any other setup error.
                this.Inicializar(configurationPath, binding, new EndpointAddress(remoteAddress));
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                throw new CanalClienteGenericoException(ex);
            }
        }

        /// <summary>
        /// Inicia una instancia de la clase <see cref="CanalClienteGenerico" />, especificando un nombre de la configuración del punto de conexión, la dirección del punto de conexión y el nombre del fichero de configuración
        /// </summary>
        /// <param name="endpointConfigurationName">Nombre de la configuración de punto de conexión contenida en la sección del punto de conexión del archivo de configuración de la aplicación.</param>
        /// <param name="endpointAddress">Dirección del punto de conexión a la que se va a enviar la mensajería.</param>
        /// <param name="configurationPath">Path del fichero de configuración</param>
        public CanalClienteGenerico(string endpointConfigurationName, EndpointAddress endpointAddress, string configurationPath) : base(typeof (T))
        {
            try
            {
                this.Inicializar(configurationPath, endpointConfigurationName, endpointAddress);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                throw new CanalClienteGenericoException(ex);
            }
        }

        /// <summary>
        /// Aplica una configuración a la fábrica actual mediante el nombre de configuración. Parámetro de modificación reservado.
        /// </summary>
        /// <param name="configurationName">Nombre de la configuración que se va a aplicar.</param>
        protected override void ApplyConfiguration(string configurationName)
        {
        }

        /// <summary>
        /// Crea un punto de conexión con la fábrica actual.
        /// </summary>
        /// <returns>Una instancia de <see cref="T:System.ServiceModel.Description.ServiceEndpoint" />.</returns>
        protected override ServiceEndpoint CreateDescription()
        {
            // obtenemos ServiceEndpoint por defecto
            ServiceEndpoint serviceEndpoint = base.CreateDescription();

            // Mono llama a CreateDescription desde el constructor base, antes de conocer el fichero
            if (configurationPath == null) return serviceEndpoint;

            // si hemos cambiado el nombre del endpoint, cambiémoslo también en el ServiceEndpoint devuelto
            if (endpointConfigurationName != null)
            {
                // Renamed before the file is read; if a matching endpoint is then found, the name
                // is replaced by the contract name further down.
                serviceEndpoint.Name = endpointConfigurationName;
            }

            // leemos sección de configuración
            ExeConfigurationFileMap configFileMap = new ExeConfigurationFileMap{ExeConfigFilename = configurationPath};
            // The file is opened as a mapped exe configuration, so the application's own
            // app.config plays no part in the endpoint lookup.
            Configuration cfg = ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);
            // Returns null when the file has no system.serviceModel group; the endpoint then stays
            // as the base class built it.
            ServiceModelSectionGroup group = ServiceModelSectionGroup.GetSectionGroup(cfg);

            // leer configuración y rellenar campos
            ChannelEndpointElement currentEndpoint = null;
            if (group != null)
            {
                // hay que buscar la configuración del endpoint, por el contrato y el nombre de endpoint (si se especificó)
                foreach (ChannelEndpointElement endpoint in group.Client.Endpoints)
                {
                    // Matching uses the contract's ConfigurationName, which defaults to the
                    // contract type's full name, so the contract attribute in the file must match
                    // it exactly.
                    if (endpoint.Contract == serviceEndpoint.Contract.ConfigurationName &&
                        (endpointConfigurationName == null || endpointConfigurationName == endpoint.Name))
                    {
                        currentEndpoint = endpoint;
                        // Only the first match counts; later duplicates with the same contract and
                        // name are ignored.
                        break;
                    }
                }
            }

            // If nothing matched, the endpoint is returned unchanged and any null binding or
            // address is left for the channel factory to report.
            if (currentEndpoint != null)
            {
                // si el binding no estaba instanciado, intentemos instanciarlo con la configuración del fichero de configuración
                if (serviceEndpoint.Binding == null)
                {
                    // The "binding" attribute is the binding kind, for example netTcpBinding, and
                    // "bindingConfiguration" is the named entry inside it.
                    serviceEndpoint.Binding = group.CreateBinding(currentEndpoint.Binding, currentEndpoint.BindingConfiguration);
                }

                // si la dirección estaba vacía, pongámosla con la configuración
                if (serviceEndpoint.Address == null)
                {
                    // Identity and headers come from the same endpoint element; CreateIdentity
                    // returns null when no identity attribute is set.
                    serviceEndpoint.Address = new EndpointAddress(currentEndpoint.Address, currentEndpoint.Identity.CreateIdentity(), currentEndpoint.Headers.Headers);
                }

                // añadamos el behaviour si existe
                // Mono añade ClientCredentials al crear la descripción; no cuenta como behaviour puesto en código
                if (serviceEndpoint.Behaviors.Count == serviceEndpoint.Behaviors.FindAll<ClientCredentials>().Count && !string.IsNullOrEmpty(currentEndpoint.BehaviorConfiguration))
                {
                    // Behaviours from the file are only added when none were added before, so
                    // behaviours set in code are never mixed with configured ones.
                    serviceEndpoint.AddBehaviors(group, currentEndpoint.BehaviorConfiguration);
                }

                // ponemos de nombre default el nombre del Contrato
                serviceEndpoint.Name = currentEndpoint.Contract;
            }

            return serviceEndpoint;
        }

        /// <summary>
        /// Comprueba si el fichero de configuración con ese nombre existe
        /// </summary>
        /// <param name="nombreFicheroConfiguracion">Nombre del fichero de configuración</param>
        /// <exception cref="FileNotFoundException">Si el fichero de configuración no se encontró</exception>
        private void InicializarNombreFicheroConfiguracion(string nombreFicheroConfiguracion)
        {
            if (!File.Exists(nombreFicheroConfiguracion))
            {
                // Invariant culture keeps the message the same on every machine locale.
                string mensaje = string.Format(CultureInfo.InvariantCulture, "Fichero de configuración '{0}' no encontrado.", nombreFicheroConfiguracion);
                throw new FileNotFoundException(mensaje, nombreFicheroConfiguracion);
            }
            else
            {
                this.configurationPath = nombreFicheroConfiguracion;
            }
        }

        private void Inicializar(string nombreFicheroConfiguracion, string endpointConfigurationName, EndpointAddress endpointAddress)
        {
            // The file is checked first, so a missing file fails before any endpoint state is
            // initialised.
            this.InicializarNombreFicheroConfiguracion(nombreFicheroConfiguracion);
            // Stored before InitializeEndpoint, because that call can trigger CreateDescription,
            // which reads this field.
            this.endpointConfigurationName = endpointConfigurationName;
            this.InitializeEndpoint(endpointConfigurationName, endpointAddress);
        }

        private void Inicializar(string nombreFicheroConfiguracion, Binding binding, EndpointAddress endpointAddress)
        {
            this.InicializarNombreFicheroConfiguracion(nombreFicheroConfiguracion);
            this.InitializeEndpoint(binding, endpointAddress);
        }

        private void Inicializar(string nombreFicheroConfiguracion, ServiceEndpoint serviceEndpoint)
        {
            this.InicializarNombreFicheroConfiguracion(nombreFicheroConfiguracion);
            this.InitializeEndpoint(serviceEndpoint);
        }
    }
}
