namespace ClerkWork.ClerkServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionParameters", Namespace="http://schemas.datacontract.org/2004/07/ClerkUpdateService")]
    [System.SerializableAttribute()]
    public partial class ConnectionParameters : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HttpPortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HttpsPortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TcpPortField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Host {
            get {
                return this.HostField;
            }
            set {
                if ((object.ReferenceEquals(this.HostField, value) != true)) {
                    this.HostField = value;
                    this.RaisePropertyChanged("Host");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HttpPort {
            get {
                return this.HttpPortField;
            }
            set {
                if ((this.HttpPortField.Equals(value) != true)) {
                    this.HttpPortField = value;
                    this.RaisePropertyChanged("HttpPort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HttpsPort {
            get {
                return this.HttpsPortField;
            }
            set {
                if ((this.HttpsPortField.Equals(value) != true)) {
                    this.HttpsPortField = value;
                    this.RaisePropertyChanged("HttpsPort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Protocol {
            get {
                return this.ProtocolField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocolField, value) != true)) {
                    this.ProtocolField = value;
                    this.RaisePropertyChanged("Protocol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TcpPort {
            get {
                return this.TcpPortField;
            }
            set {
                if ((this.TcpPortField.Equals(value) != true)) {
                    this.TcpPortField = value;
                    this.RaisePropertyChanged("TcpPort");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionStatus", Namespace="http://schemas.datacontract.org/2004/07/ClerkUpdateService")]
    public enum ConnectionStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ok = 0,
    }
}


namespace ClerkWork.ClerkServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ClerkServiceClient : System.ServiceModel.ClientBase<ClerkWork.ClerkServiceReference.IClerkService>, ClerkWork.ClerkServiceReference.IClerkService {
        
        public ClerkServiceClient() {
        }
        
        public ClerkServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClerkServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClerkServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClerkServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool IsUpdateAvailableForVersion(string dllVersion) {
            return base.Channel.IsUpdateAvailableForVersion(dllVersion);
        }
        
        public byte[] LoadClerkRelease() {
            return base.Channel.LoadClerkRelease();
        }
        
        public byte[] LoadToolkit() {
            return base.Channel.LoadToolkit();
        }
        
        public byte[] LoadClerkDebug() {
            return base.Channel.LoadClerkDebug();
        }
        
        public byte[] LoadClerkConfig() {
            return base.Channel.LoadClerkConfig();
        }
        
        public ClerkWork.ClerkServiceReference.ConnectionParameters GetConnectionParameters() {
            return base.Channel.GetConnectionParameters();
        }
    }
}

namespace ClerkWork.ClerkServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ClerkServiceUpdateClient : System.ServiceModel.ClientBase<ClerkWork.ClerkServiceReference.IClerkServiceUpdate>, ClerkWork.ClerkServiceReference.IClerkServiceUpdate {
        
        public ClerkServiceUpdateClient() {
        }
        
        public ClerkServiceUpdateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClerkServiceUpdateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClerkServiceUpdateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClerkServiceUpdateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public byte[] LoadClerkResources() {
            return base.Channel.LoadClerkResources();
        }
        
        public bool IsUpdateAvailableForLoaderVersion(string version) {
            return base.Channel.IsUpdateAvailableForLoaderVersion(version);
        }
        
        public byte[] LoadClerkLoaderExe() {
            return base.Channel.LoadClerkLoaderExe();
        }
        
        public byte[] LoadClerkLoaderConfig() {
            return base.Channel.LoadClerkLoaderConfig();
        }
    }
}

namespace ClerkWork.ClerkServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class StatusOfEndpointClient : System.ServiceModel.ClientBase<ClerkWork.ClerkServiceReference.IStatusOfEndpoint>, ClerkWork.ClerkServiceReference.IStatusOfEndpoint {
        
        public StatusOfEndpointClient() {
        }
        
        public StatusOfEndpointClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StatusOfEndpointClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusOfEndpointClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusOfEndpointClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ClerkWork.ClerkServiceReference.ConnectionStatus CheckConnection() {
            return base.Channel.CheckConnection();
        }
    }
}

namespace ClerkWork.ClerkServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClerkServiceReference.IClerkService")]
    public interface IClerkService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkService/IsUpdateAvailableForVersion", ReplyAction="http://tempuri.org/IClerkService/IsUpdateAvailableForVersionResponse")]
        bool IsUpdateAvailableForVersion(string dllVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkService/LoadClerkRelease", ReplyAction="http://tempuri.org/IClerkService/LoadClerkReleaseResponse")]
        byte[] LoadClerkRelease();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkService/LoadToolkit", ReplyAction="http://tempuri.org/IClerkService/LoadToolkitResponse")]
        byte[] LoadToolkit();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkService/LoadClerkDebug", ReplyAction="http://tempuri.org/IClerkService/LoadClerkDebugResponse")]
        byte[] LoadClerkDebug();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkService/LoadClerkConfig", ReplyAction="http://tempuri.org/IClerkService/LoadClerkConfigResponse")]
        byte[] LoadClerkConfig();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkService/GetConnectionParameters", ReplyAction="http://tempuri.org/IClerkService/GetConnectionParametersResponse")]
        ClerkWork.ClerkServiceReference.ConnectionParameters GetConnectionParameters();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClerkServiceReference.IClerkServiceUpdate")]
    public interface IClerkServiceUpdate {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkServiceUpdate/LoadClerkResources", ReplyAction="http://tempuri.org/IClerkServiceUpdate/LoadClerkResourcesResponse")]
        byte[] LoadClerkResources();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkServiceUpdate/IsUpdateAvailableForLoaderVersion", ReplyAction="http://tempuri.org/IClerkServiceUpdate/IsUpdateAvailableForLoaderVersionResponse")]
        bool IsUpdateAvailableForLoaderVersion(string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkServiceUpdate/LoadClerkLoaderExe", ReplyAction="http://tempuri.org/IClerkServiceUpdate/LoadClerkLoaderExeResponse")]
        byte[] LoadClerkLoaderExe();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkServiceUpdate/LoadClerkLoaderConfig", ReplyAction="http://tempuri.org/IClerkServiceUpdate/LoadClerkLoaderConfigResponse")]
        byte[] LoadClerkLoaderConfig();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClerkServiceReference.IClerkServiceAudioRec")]
    public interface IClerkServiceAudioRec {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkServiceAudioRec/LoadNAudioRelease", ReplyAction="http://tempuri.org/IClerkServiceAudioRec/LoadNAudioReleaseResponse")]
        byte[] LoadNAudioRelease();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClerkServiceAudioRec/LoadNAudioXml", ReplyAction="http://tempuri.org/IClerkServiceAudioRec/LoadNAudioXmlResponse")]
        byte[] LoadNAudioXml();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClerkServiceReference.IStatusOfEndpoint")]
    public interface IStatusOfEndpoint {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusOfEndpoint/CheckConnection", ReplyAction="http://tempuri.org/IStatusOfEndpoint/CheckConnectionResponse")]
        ClerkWork.ClerkServiceReference.ConnectionStatus CheckConnection();
    }
}
