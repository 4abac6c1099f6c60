namespace ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TerminalObject", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Receipt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationBillResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SetVoiceState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SetSignatureState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitBillTransaction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.VoiceServiceDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SignatureDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SendPrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ConfigurePrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetCurrentStatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionFinalize))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ValueIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.AuthenticationDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetLastTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ApplicationConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.CheckTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationLockRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ReceiptRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TCPPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SerialPortConfiguration))]
    public partial class TerminalObject : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TerminalRequest", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.VoiceServiceDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SignatureDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SendPrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ConfigurePrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetCurrentStatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ValueIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.AuthenticationDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetLastTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ApplicationConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.CheckTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationLockRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ReceiptRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionFinalize))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TCPPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SerialPortConfiguration))]
    public partial class TerminalRequest : ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TerminalIdField;
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationConfiguration", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public partial class ApplicationConfiguration : ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableAutoRecoverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Level LogLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PathToLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceHostNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalBrandType TerminalBrandTypeField;
        
        public ApplicationConfiguration() {
            this.EnableAutoRecover = true;
        }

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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Level LogLevel {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalBrandType TerminalBrandType {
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
}
