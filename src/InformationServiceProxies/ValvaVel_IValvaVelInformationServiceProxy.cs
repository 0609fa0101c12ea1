namespace ValvaVel.API.InformationServiceProxies
{
    using System.Runtime.Serialization;

    /// <summary>
    /// ValvaVelServiceInformation
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ValvaVelServiceInformation", Namespace="http://schemas.autodesk.com/ws/ValvaVelInformationService/v1")]
    [System.SerializableAttribute()]
    internal class ValvaVelServiceInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CurrentVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinimumVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RunningState RunningStateField;
        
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
        internal int CurrentVersion {
            get {
                return this.CurrentVersionField;
            }
            set {
                if ((this.CurrentVersionField.Equals(value) != true)) {
                    this.CurrentVersionField = value;
                    this.RaisePropertyChanged("CurrentVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int MinimumVersion {
            get {
                return this.MinimumVersionField;
            }
            set {
                if ((this.MinimumVersionField.Equals(value) != true)) {
                    this.MinimumVersionField = value;
                    this.RaisePropertyChanged("MinimumVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal RunningState RunningState {
            get {
                return this.RunningStateField;
            }
            set {
                if ((this.RunningStateField.Equals(value) != true)) {
                    this.RunningStateField = value;
                    this.RaisePropertyChanged("RunningState");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// ValvaVelInformationServiceClient
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ValvaVelInformationServiceClient : System.ServiceModel.ClientBase<IValvaVelInformationService>, System.IDisposable, IValvaVelInformationService {
        
        void System.IDisposable.Dispose() {
            this.Dispose(true);
        }
        
        ~ValvaVelInformationServiceClient() {
            this.Dispose(false);
        }

        /// <summary>
        /// Create ValvaVelInformationServiceClient instance. 
        /// </summary>
        internal static ValvaVelInformationServiceClient CreateInstance() {
            var binding = new System.ServiceModel.NetNamedPipeBinding() {
                ReaderQuotas = { MaxStringContentLength = int.MaxValue },
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                // If did not set this namespace will returned as 'http://tempuri.org/'. 
                Namespace = @"http://schemas.autodesk.com/ws/ValvaVelInformationService/v1",
                SendTimeout = System.TimeSpan.MaxValue,
                ReceiveTimeout = System.TimeSpan.MaxValue,
                OpenTimeout = System.TimeSpan.MaxValue,
                CloseTimeout = System.TimeSpan.MaxValue
            };
            var remoteAddress = new System.ServiceModel.EndpointAddress(@"net.pipe://localhost/Autodesk/InformationService/v1");

            var instance = new ValvaVelInformationServiceClient(binding, remoteAddress);
            var contextChannel = instance.Channel as System.ServiceModel.IContextChannel;
            if (contextChannel != null) {
                contextChannel.OperationTimeout = System.TimeSpan.MaxValue;
            }
            return instance;
        }

        protected virtual void Dispose(bool disposing) {
            if ((disposing != true)) {
                return;
            }

            bool doneCleanly = (State == System.ServiceModel.CommunicationState.Closed);
            try {
                if ((doneCleanly != true) && (State != System.ServiceModel.CommunicationState.Faulted)) {
                    Close();
                    doneCleanly = true;
                }
            }
            finally {
                if ((doneCleanly != true)) {
                    Abort();
                }
            }
        }

        public ValvaVelInformationServiceClient() {
        }
        
        public ValvaVelInformationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ValvaVelInformationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ValvaVelInformationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ValvaVelInformationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ValvaVelServiceInformation Discover() {
            return base.Channel.Discover();
        }
        

        public System.Threading.Tasks.Task<ValvaVelServiceInformation> DiscoverAsync() {
            return base.Channel.DiscoverAsync();
        }
    }
}
