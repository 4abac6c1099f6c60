namespace ZENRIVAN.Terminal.Link.Bridge.Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TerminalObject", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ReportOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TransactionIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TerminalResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.SetVoiceState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.SetSignatureState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.RemoteStationBillResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.RemoteStationList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.Receipt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TransactionInOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.CheckTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TerminalRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TCPPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ReportIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.SignatureDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.VoiceServiceDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.AuthenticationDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TerminalConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.SerialPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ValueIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ApplicationConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.GetLastTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.GetCurrentStatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.SendPrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ConfigurePrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.CancelTransactionRequest))]
    public class TerminalObject : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Property representing the ExtensionData.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// Event that is raised when a property has changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Method that allows implementors to raise a PropertyChangedEventHandler event.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationConfiguration", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class ApplicationConfiguration : ZENRIVAN.Terminal.Link.Bridge.Service.TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableAutoRecoverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.Service.Level LogLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PathToLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceHostNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.Service.TerminalBrandType TerminalBrandTypeField;

        public ApplicationConfiguration() {
            this.EnableAutoRecover = false;
        }

        /// <summary>
        /// Property representing the EnableAutoRecover field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableAutoRecover {
            get {
                return this.EnableAutoRecoverField;
            }
            set {
                if ((this.EnableAutoRecoverField.Equals(value) != true)) {
                    this.EnableAutoRecoverField = value;
                    this.RaisePropertyChanged("EnableAutoRecover");
                }
            }
        }
        
        /// <summary>
        /// Property representing the LogLevel field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENRIVAN.Terminal.Link.Bridge.Service.Level LogLevel {
            get {
                return this.LogLevelField;
            }
            set {
                if ((this.LogLevelField.Equals(value) != true)) {
                    this.LogLevelField = value;
                    this.RaisePropertyChanged("LogLevel");
                }
            }
        }
        
        /// <summary>
        /// Property representing the PathToLog field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PathToLog {
            get {
                return this.PathToLogField;
            }
            set {
                if ((object.ReferenceEquals(this.PathToLogField, value) != true)) {
                    this.PathToLogField = value;
                    this.RaisePropertyChanged("PathToLog");
                }
            }
        }
        
        /// <summary>
        /// Property representing the ServiceHostName field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceHostName {
            get {
                return this.ServiceHostNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceHostNameField, value) != true)) {
                    this.ServiceHostNameField = value;
                    this.RaisePropertyChanged("ServiceHostName");
                }
            }
        }
        
        /// <summary>
        /// Property representing the TerminalBrandType field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENRIVAN.Terminal.Link.Bridge.Service.TerminalBrandType TerminalBrandType {
            get {
                return this.TerminalBrandTypeField;
            }
            set {
                if ((this.TerminalBrandTypeField.Equals(value) != true)) {
                    this.TerminalBrandTypeField = value;
                    this.RaisePropertyChanged("TerminalBrandType");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TerminalRequest", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TransactionIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.CheckTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ValueIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.VoiceServiceDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.AuthenticationDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TerminalConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.SerialPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TCPPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.SignatureDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ApplicationConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.GetLastTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.GetCurrentStatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.SendPrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ConfigurePrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.CancelTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ReportIn))]
    public class TerminalRequest : ZENRIVAN.Terminal.Link.Bridge.Service.TerminalObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TerminalIdField;
        
        /// <summary>
        /// Property representing the TerminalId field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerminalId {
            get {
                return this.TerminalIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TerminalIdField, value) != true)) {
                    this.TerminalIdField = value;
                    this.RaisePropertyChanged("TerminalId");
                }
            }
        }
    }
}
