namespace ZENRIVAN.Terminal.Link.Bridge.Service
{
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TerminalObject", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ApplicationConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticationDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetLastTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetCurrentStatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TerminalResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoteStationList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Receipt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoteStationBillResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetVoiceState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSignatureState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionInOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TerminalRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoiceServiceDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SignatureDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendPrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConfigurePrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TerminalConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TCPPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SerialPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValueIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CheckTransactionRequest))]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TerminalRequest", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoiceServiceDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SignatureDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SendPrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConfigurePrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TerminalConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TCPPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SerialPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetCurrentStatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValueIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticationDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetLastTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ApplicationConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelTransactionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportIn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CheckTransactionRequest))]
    public partial class TerminalRequest : ZENRIVAN.Terminal.Link.Bridge.Service.TerminalObject {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationConfiguration", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class ApplicationConfiguration : ZENRIVAN.Terminal.Link.Bridge.Service.TerminalRequest {
        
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
}
