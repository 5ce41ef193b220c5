namespace CorpPanAccesoSede.WCorpIGestionSede {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Domicilios", Namespace="http://schemas.datacontract.org/2004/07/WCorpGestionSede")]
    public class Domicilios : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1Field;
        
        private string calleFieldField;
        
        private System.Nullable<int> codigoCalleFieldField;
        
        private System.Nullable<int> codigoLocalidadFieldField;
        
        private System.Nullable<int> codigoMunicipioFieldField;
        
        private System.Nullable<int> codigoPaisFieldField;
        
        private System.Nullable<int> codigoPostalFieldField;
        
        private System.Nullable<int> codigoProvinciaFieldField;
        
        private System.Nullable<int> codigoSedeFieldField;
        
        private System.Nullable<int> codigoTipoViaFieldField;
        
        private string escaleraFieldField;
        
        private string letraPortalFieldField;
        
        private string localidadFieldField;
        
        private string manoFieldField;

        private string municipioFieldField;

        private string pisoFieldField;

        private System.Nullable<int> portalFieldField;

        private string provinciaFieldField;

        private string tipoViaFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PropertyChanged", IsRequired=true)]
        public System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 {
            get {
                return this.PropertyChanged1Field;
            }
            set {
                if ((object.ReferenceEquals(this.PropertyChanged1Field, value) != true)) {
                    this.PropertyChanged1Field = value;
                    this.RaisePropertyChanged("PropertyChanged1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string calleField {
            get {
                return this.calleFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.calleFieldField, value) != true)) {
                    this.calleFieldField = value;
                    this.RaisePropertyChanged("calleField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codigoCalleField {
            get {
                return this.codigoCalleFieldField;
            }
            set {
                if ((this.codigoCalleFieldField.Equals(value) != true)) {
                    this.codigoCalleFieldField = value;
                    this.RaisePropertyChanged("codigoCalleField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codigoLocalidadField {
            get {
                return this.codigoLocalidadFieldField;
            }
            set {
                if ((this.codigoLocalidadFieldField.Equals(value) != true)) {
                    this.codigoLocalidadFieldField = value;
                    this.RaisePropertyChanged("codigoLocalidadField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codigoMunicipioField {
            get {
                return this.codigoMunicipioFieldField;
            }
            set {
                if ((this.codigoMunicipioFieldField.Equals(value) != true)) {
                    this.codigoMunicipioFieldField = value;
                    this.RaisePropertyChanged("codigoMunicipioField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codigoPaisField {
            get {
                return this.codigoPaisFieldField;
            }
            set {
                if ((this.codigoPaisFieldField.Equals(value) != true)) {
                    this.codigoPaisFieldField = value;
                    this.RaisePropertyChanged("codigoPaisField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codigoPostalField {
            get {
                return this.codigoPostalFieldField;
            }
            set {
                if ((this.codigoPostalFieldField.Equals(value) != true)) {
                    this.codigoPostalFieldField = value;
                    this.RaisePropertyChanged("codigoPostalField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codigoProvinciaField {
            get {
                return this.codigoProvinciaFieldField;
            }
            set {
                if ((this.codigoProvinciaFieldField.Equals(value) != true)) {
                    this.codigoProvinciaFieldField = value;
                    this.RaisePropertyChanged("codigoProvinciaField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codigoSedeField {
            get {
                return this.codigoSedeFieldField;
            }
            set {
                if ((this.codigoSedeFieldField.Equals(value) != true)) {
                    this.codigoSedeFieldField = value;
                    this.RaisePropertyChanged("codigoSedeField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codigoTipoViaField {
            get {
                return this.codigoTipoViaFieldField;
            }
            set {
                if ((this.codigoTipoViaFieldField.Equals(value) != true)) {
                    this.codigoTipoViaFieldField = value;
                    this.RaisePropertyChanged("codigoTipoViaField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string escaleraField {
            get {
                return this.escaleraFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.escaleraFieldField, value) != true)) {
                    this.escaleraFieldField = value;
                    this.RaisePropertyChanged("escaleraField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string letraPortalField {
            get {
                return this.letraPortalFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.letraPortalFieldField, value) != true)) {
                    this.letraPortalFieldField = value;
                    this.RaisePropertyChanged("letraPortalField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string localidadField {
            get {
                return this.localidadFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.localidadFieldField, value) != true)) {
                    this.localidadFieldField = value;
                    this.RaisePropertyChanged("localidadField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string manoField {
            get {
                return this.manoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.manoFieldField, value) != true)) {
                    this.manoFieldField = value;
                    this.RaisePropertyChanged("manoField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string municipioField {
            get {
                return this.municipioFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.municipioFieldField, value) != true)) {
                    this.municipioFieldField = value;
                    this.RaisePropertyChanged("municipioField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pisoField {
            get {
                return this.pisoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.pisoFieldField, value) != true)) {
                    this.pisoFieldField = value;
                    this.RaisePropertyChanged("pisoField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> portalField {
            get {
                return this.portalFieldField;
            }
            set {
                if ((this.portalFieldField.Equals(value) != true)) {
                    this.portalFieldField = value;
                    this.RaisePropertyChanged("portalField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string provinciaField {
            get {
                return this.provinciaFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.provinciaFieldField, value) != true)) {
                    this.provinciaFieldField = value;
                    this.RaisePropertyChanged("provinciaField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string tipoViaField {
            get {
                return this.tipoViaFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoViaFieldField, value) != true)) {
                    this.tipoViaFieldField = value;
                    this.RaisePropertyChanged("tipoViaField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Usuario", Namespace="http://schemas.datacontract.org/2004/07/WCorpGestionSede")]
    public class Usuario : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1Field;
        
        private string apellido1FieldField;
        
        private string apellido1RepFieldField;
        
        private string apellido2FieldField;
        
        private string apellido2RepFieldField;
        
        private string cifUsuarioFieldField;
        
        private System.Nullable<int> codSedeUsuarioApoderadoFieldField;
        
        private System.Nullable<int> codSedeUsuarioFieldField;
        
        private string codUsuarioFieldField;
        
        private string dniRepresentanteFieldField;
        
        private string emailFieldField;
        
        private string esUsuarioAutorizadoFieldField;
        
        private System.Nullable<System.DateTime> fechaAltaFieldField;
        
        private System.Nullable<System.DateTime> fechaBajaFieldField;
        
        private System.Nullable<System.DateTime> fechaNacimientoFieldField;
        
        private string mecanismoAutenticacionFieldField;
        
        private string nombreAutorizadoFieldField;
        
        private string nombreRepFieldField;
        
        private string nombreUsuarioFieldField;
        
        private string sexoFieldField;

        private string telefono1FieldField;

        private string telefono2FieldField;

        private string tipoUsuarioFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PropertyChanged", IsRequired=true)]
        public System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 {
            get {
                return this.PropertyChanged1Field;
            }
            set {
                if ((object.ReferenceEquals(this.PropertyChanged1Field, value) != true)) {
                    this.PropertyChanged1Field = value;
                    this.RaisePropertyChanged("PropertyChanged1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string apellido1Field {
            get {
                return this.apellido1FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.apellido1FieldField, value) != true)) {
                    this.apellido1FieldField = value;
                    this.RaisePropertyChanged("apellido1Field");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string apellido1RepField {
            get {
                return this.apellido1RepFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.apellido1RepFieldField, value) != true)) {
                    this.apellido1RepFieldField = value;
                    this.RaisePropertyChanged("apellido1RepField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string apellido2Field {
            get {
                return this.apellido2FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.apellido2FieldField, value) != true)) {
                    this.apellido2FieldField = value;
                    this.RaisePropertyChanged("apellido2Field");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string apellido2RepField {
            get {
                return this.apellido2RepFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.apellido2RepFieldField, value) != true)) {
                    this.apellido2RepFieldField = value;
                    this.RaisePropertyChanged("apellido2RepField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string cifUsuarioField {
            get {
                return this.cifUsuarioFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.cifUsuarioFieldField, value) != true)) {
                    this.cifUsuarioFieldField = value;
                    this.RaisePropertyChanged("cifUsuarioField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codSedeUsuarioApoderadoField {
            get {
                return this.codSedeUsuarioApoderadoFieldField;
            }
            set {
                if ((this.codSedeUsuarioApoderadoFieldField.Equals(value) != true)) {
                    this.codSedeUsuarioApoderadoFieldField = value;
                    this.RaisePropertyChanged("codSedeUsuarioApoderadoField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codSedeUsuarioField {
            get {
                return this.codSedeUsuarioFieldField;
            }
            set {
                if ((this.codSedeUsuarioFieldField.Equals(value) != true)) {
                    this.codSedeUsuarioFieldField = value;
                    this.RaisePropertyChanged("codSedeUsuarioField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string codUsuarioField {
            get {
                return this.codUsuarioFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.codUsuarioFieldField, value) != true)) {
                    this.codUsuarioFieldField = value;
                    this.RaisePropertyChanged("codUsuarioField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string dniRepresentanteField {
            get {
                return this.dniRepresentanteFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.dniRepresentanteFieldField, value) != true)) {
                    this.dniRepresentanteFieldField = value;
                    this.RaisePropertyChanged("dniRepresentanteField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string emailField {
            get {
                return this.emailFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.emailFieldField, value) != true)) {
                    this.emailFieldField = value;
                    this.RaisePropertyChanged("emailField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string esUsuarioAutorizadoField {
            get {
                return this.esUsuarioAutorizadoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.esUsuarioAutorizadoFieldField, value) != true)) {
                    this.esUsuarioAutorizadoFieldField = value;
                    this.RaisePropertyChanged("esUsuarioAutorizadoField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> fechaAltaField {
            get {
                return this.fechaAltaFieldField;
            }
            set {
                if ((this.fechaAltaFieldField.Equals(value) != true)) {
                    this.fechaAltaFieldField = value;
                    this.RaisePropertyChanged("fechaAltaField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> fechaBajaField {
            get {
                return this.fechaBajaFieldField;
            }
            set {
                if ((this.fechaBajaFieldField.Equals(value) != true)) {
                    this.fechaBajaFieldField = value;
                    this.RaisePropertyChanged("fechaBajaField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> fechaNacimientoField {
            get {
                return this.fechaNacimientoFieldField;
            }
            set {
                if ((this.fechaNacimientoFieldField.Equals(value) != true)) {
                    this.fechaNacimientoFieldField = value;
                    this.RaisePropertyChanged("fechaNacimientoField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string mecanismoAutenticacionField {
            get {
                return this.mecanismoAutenticacionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.mecanismoAutenticacionFieldField, value) != true)) {
                    this.mecanismoAutenticacionFieldField = value;
                    this.RaisePropertyChanged("mecanismoAutenticacionField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nombreAutorizadoField {
            get {
                return this.nombreAutorizadoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.nombreAutorizadoFieldField, value) != true)) {
                    this.nombreAutorizadoFieldField = value;
                    this.RaisePropertyChanged("nombreAutorizadoField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nombreRepField {
            get {
                return this.nombreRepFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.nombreRepFieldField, value) != true)) {
                    this.nombreRepFieldField = value;
                    this.RaisePropertyChanged("nombreRepField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nombreUsuarioField {
            get {
                return this.nombreUsuarioFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.nombreUsuarioFieldField, value) != true)) {
                    this.nombreUsuarioFieldField = value;
                    this.RaisePropertyChanged("nombreUsuarioField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string sexoField {
            get {
                return this.sexoFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.sexoFieldField, value) != true)) {
                    this.sexoFieldField = value;
                    this.RaisePropertyChanged("sexoField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string telefono1Field {
            get {
                return this.telefono1FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.telefono1FieldField, value) != true)) {
                    this.telefono1FieldField = value;
                    this.RaisePropertyChanged("telefono1Field");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string telefono2Field {
            get {
                return this.telefono2FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.telefono2FieldField, value) != true)) {
                    this.telefono2FieldField = value;
                    this.RaisePropertyChanged("telefono2Field");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string tipoUsuarioField {
            get {
                return this.tipoUsuarioFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoUsuarioFieldField, value) != true)) {
                    this.tipoUsuarioFieldField = value;
                    this.RaisePropertyChanged("tipoUsuarioField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatosUsuario2", Namespace="http://schemas.datacontract.org/2004/07/WCorpGestionSede")]
    public class DatosUsuario2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DatosAutenticacion datosAutenticacionFieldField;
        
        private Usuario usuarioFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DatosAutenticacion datosAutenticacionField {
            get {
                return this.datosAutenticacionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.datosAutenticacionFieldField, value) != true)) {
                    this.datosAutenticacionFieldField = value;
                    this.RaisePropertyChanged("datosAutenticacionField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Usuario usuarioField {
            get {
                return this.usuarioFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.usuarioFieldField, value) != true)) {
                    this.usuarioFieldField = value;
                    this.RaisePropertyChanged("usuarioField");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatosAutenticacion", Namespace="http://schemas.datacontract.org/2004/07/WCorpGestionSede")]
    public class DatosAutenticacion : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool accesoPermitidoFieldField;
        
        private System.Nullable<int> codConexionFieldField;
        
        private string mensajeUsuarioCasFieldField;
        
        private string mensajeUsuarioEusFieldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool accesoPermitidoField {
            get {
                return this.accesoPermitidoFieldField;
            }
            set {
                if ((this.accesoPermitidoFieldField.Equals(value) != true)) {
                    this.accesoPermitidoFieldField = value;
                    this.RaisePropertyChanged("accesoPermitidoField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> codConexionField {
            get {
                return this.codConexionFieldField;
            }
            set {
                if ((this.codConexionFieldField.Equals(value) != true)) {
                    this.codConexionFieldField = value;
                    this.RaisePropertyChanged("codConexionField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string mensajeUsuarioCasField {
            get {
                return this.mensajeUsuarioCasFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.mensajeUsuarioCasFieldField, value) != true)) {
                    this.mensajeUsuarioCasFieldField = value;
                    this.RaisePropertyChanged("mensajeUsuarioCasField");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string mensajeUsuarioEusField {
            get {
                return this.mensajeUsuarioEusFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.mensajeUsuarioEusFieldField, value) != true)) {
                    this.mensajeUsuarioEusFieldField = value;
                    this.RaisePropertyChanged("mensajeUsuarioEusField");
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
}