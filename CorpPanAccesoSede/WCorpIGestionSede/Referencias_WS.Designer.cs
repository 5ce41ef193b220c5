namespace CorpPanAccesoSede.WCorpIGestionSede {
    using System.Runtime.Serialization;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://servicios.example/WCORPIGestionSede")]
    public class ExceptionFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int codigoErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descripcionErrorField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int codigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                if ((this.codigoErrorField.Equals(value) != true)) {
                    this.codigoErrorField = value;
                    this.RaisePropertyChanged("codigoError");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descripcionError {
            get {
                return this.descripcionErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.descripcionErrorField, value) != true)) {
                    this.descripcionErrorField = value;
                    this.RaisePropertyChanged("descripcionError");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://servicios.example/WCORPIGestionSede", ConfigurationName="WCorpIGestionSede.IWCorpIGestionSede")]
    public interface IWCorpIGestionSede {
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Name="ExceptionFault")]
        DatosUsuario2 ValidarUsuarioSede(int mecAutenticacion, string codUsuario, string password, bool datosExt);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IWCorpIGestionSedeChannel : IWCorpIGestionSede, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class WCorpIGestionSedeClient : System.ServiceModel.ClientBase<IWCorpIGestionSede>, IWCorpIGestionSede {
        
        public WCorpIGestionSedeClient() {
        }
        
        public WCorpIGestionSedeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WCorpIGestionSedeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCorpIGestionSedeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCorpIGestionSedeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DatosUsuario2 ValidarUsuarioSede(int mecAutenticacion, string codUsuario, string password, bool datosExt) {
            return base.Channel.ValidarUsuarioSede(mecAutenticacion, codUsuario, password, datosExt);
        }
    }
}
