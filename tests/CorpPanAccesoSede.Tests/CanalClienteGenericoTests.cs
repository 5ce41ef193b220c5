/*
 * Tests CanalClienteGenerico, which builds a WCF client channel from a configuration file given by
 * path. Each test writes a fresh file with three endpoints for the same contract, each with its
 * own binding settings. The values read back show which endpoint, binding, identity and behaviour
 * were applied: by contract alone the first endpoint in the file is taken, by name the one named.
 * A missing file and a real call to a loopback host are also covered.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using CORPCanalClienteGenerico.Core;
using Xunit;

namespace CorpPanAccesoSede.Tests
{
    /// <summary>
    /// The ConfigurationName, not the .NET type name, is what the contract attributes in the
    /// written file refer to.
    /// </summary>
    [ServiceContract(ConfigurationName = "Pruebas.IEco")]
    public interface IEco
    {
        [OperationContract]
        string Eco(string texto);
    }

    /// <summary>
    /// Adding IClientChannel lets the created channel be closed, as in LlamaAlServicioPorElCanal.
    /// </summary>
    public interface IEcoChannel : IEco, IClientChannel
    {
    }

    public class ServicioEco : IEco
    {
        public string Eco(string texto) { return "eco:" + texto; }
    }

    public class CanalClienteGenericoTests
    {
        private const string Direccion = "http://localhost:18731/eco";

        /// <summary>
        /// Writes a new file under a unique name on each call, so tests never share or overwrite
        /// one.
        /// </summary>
        private static string EscribirConfig()
        {
            string ruta = Path.Combine(Path.GetTempPath(), "canal-" + Guid.NewGuid().ToString("N") + ".config");
            // The sizes 123456, 2048 and 4096 differ so each one shows which binding configuration
            // it came from. Only "primero" has an identity and only "segundo" a behaviour, and
            // "federado" sits between them in the file.
            File.WriteAllText(ruta, @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <system.serviceModel>
    <bindings>
      <basicHttpBinding>
        <binding name=""grande"" maxReceivedMessageSize=""123456"" />
        <binding name=""pequeno"" maxReceivedMessageSize=""2048"" />
      </basicHttpBinding>
      <ws2007FederationHttpBinding>
        <binding name=""federado"" maxReceivedMessageSize=""4096"" />
      </ws2007FederationHttpBinding>
    </bindings>
    <behaviors>
      <endpointBehaviors>
        <behavior name=""depurar"">
          <callbackDebug includeExceptionDetailInFaults=""true"" />
        </behavior>
      </endpointBehaviors>
    </behaviors>
    <client>
      <endpoint name=""primero"" address=""" + Direccion + @""" binding=""basicHttpBinding"" bindingConfiguration=""grande"" contract=""Pruebas.IEco"">
        <identity><dns value=""servidor.example"" /></identity>
      </endpoint>
      <endpoint name=""federado"" address=""http://localhost:18733/federado"" binding=""ws2007FederationHttpBinding"" bindingConfiguration=""federado"" contract=""Pruebas.IEco"" />
      <endpoint name=""segundo"" address=""http://localhost:18732/otro"" binding=""basicHttpBinding"" bindingConfiguration=""pequeno"" behaviorConfiguration=""depurar"" contract=""Pruebas.IEco"" />
    </client>
  </system.serviceModel>
</configuration>");
            return ruta;
        }

        [Fact]
        public void PorContratoTomaElPrimerEndpointConSuBindingDireccionEIdentidad()
        {
            using (var canal = new CanalClienteGenerico<IEcoChannel>(EscribirConfig()))
            {
                ServiceEndpoint endpoint = canal.Endpoint;
                Assert.Equal(new Uri(Direccion), endpoint.Address.Uri);
                // 123456 comes from the "grande" binding, so the binding configuration of
                // "primero" was applied, not a default BasicHttpBinding.
                Assert.Equal(123456, ((BasicHttpBinding)endpoint.Binding).MaxReceivedMessageSize);
                Assert.Equal("servidor.example", ((DnsEndpointIdentity)endpoint.Address.Identity).IdentityClaim.Resource);
                // "primero" names no behaviorConfiguration, so no CallbackDebugBehavior may be
                // added.
                Assert.Null(endpoint.Behaviors.Find<CallbackDebugBehavior>());
            }
        }

        [Fact]
        public void PorNombreTomaEseEndpointYAnadeSuComportamiento()
        {
            using (var canal = new CanalClienteGenerico<IEcoChannel>("segundo", EscribirConfig()))
            {
                ServiceEndpoint endpoint = canal.Endpoint;
                Assert.Equal(new Uri("http://localhost:18732/otro"), endpoint.Address.Uri);
                // 2048 comes from the "pequeno" binding. "segundo" has no identity element, so its
                // address carries none.
                Assert.Equal(2048, ((BasicHttpBinding)endpoint.Binding).MaxReceivedMessageSize);
                Assert.Null(endpoint.Address.Identity);
                // The "depurar" behaviour is added together with its
                // includeExceptionDetailInFaults setting.
                Assert.True(endpoint.Behaviors.Find<CallbackDebugBehavior>().IncludeExceptionDetailInFaults);
            }
        }

        [Fact]
        public void EnlaceDe2007TomaSuPropioTipo()
        {
            using (var canal = new CanalClienteGenerico<IEcoChannel>("federado", EscribirConfig()))
            {
                // The ws2007FederationHttpBinding section must give a WS2007FederationHttpBinding
                // carrying the 4096 of its "federado" configuration.
                Assert.Equal(4096, Assert.IsType<WS2007FederationHttpBinding>(canal.Endpoint.Binding).MaxReceivedMessageSize);
            }
        }

        [Fact]
        public void FicheroInexistenteDaCanalClienteGenericoException()
        {
            // The missing file is reported as a CanalClienteGenericoException with the
            // FileNotFoundException inside.
            var ex = Assert.Throws<CanalClienteGenericoException>(() => new CanalClienteGenerico<IEcoChannel>("/no/existe.config"));
            Assert.IsType<FileNotFoundException>(ex.InnerException);
        }

        [Fact]
        public void LlamaAlServicioPorElCanal()
        {
            // The host listens on the address of "primero", the endpoint chosen by contract, so
            // the channel reaches it. ServicioEco puts "eco:" before what it gets.
            using (var host = new ServiceHost(typeof(ServicioEco), new Uri(Direccion)))
            {
                host.AddServiceEndpoint(typeof(IEco), new BasicHttpBinding(), "");
                host.Open();
                using (var canal = new CanalClienteGenerico<IEcoChannel>(EscribirConfig()))
                {
                    IEcoChannel cliente = canal.CreateChannel();
                    Assert.Equal("eco:hola", cliente.Eco("hola"));
                    // Closed before the CanalClienteGenerico is disposed and before the host
                    // closes.
                    cliente.Close();
                }
                host.Close();
            }
        }
    }
}
