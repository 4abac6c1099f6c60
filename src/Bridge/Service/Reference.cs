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
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignatureDetails", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class SignatureDetails : TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountSequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AcquireAckCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1OfMerchantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2OfMerchantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AmountOfCashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AmountOfGratuityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CardVerificationMethod CardVerificationMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChipCardFileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChipCardPreferredNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ConversionRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ConversionRateExponentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ConvertedAmountExponentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConvertedMediumOfExchangeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateOfExpirationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateOfStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DonationAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GemsNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InputType InputTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsConvertedTransactionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsLoyaltyTransactionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MediumOfExchangeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameOfMerchantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrimaryAccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrimaryAccountNumberSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RedeemedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceReceiptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TransactionDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransactionType TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNumberField, value) != true)) {
                    this.AccountNumberField = value;
                    this.RaisePropertyChanged("AccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountSequenceNumber {
            get {
                return this.AccountSequenceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountSequenceNumberField, value) != true)) {
                    this.AccountSequenceNumberField = value;
                    this.RaisePropertyChanged("AccountSequenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AcquireAckCode {
            get {
                return this.AcquireAckCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AcquireAckCodeField, value) != true)) {
                    this.AcquireAckCodeField = value;
                    this.RaisePropertyChanged("AcquireAckCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1OfMerchant {
            get {
                return this.Address1OfMerchantField;
            }
            set {
                if ((object.ReferenceEquals(this.Address1OfMerchantField, value) != true)) {
                    this.Address1OfMerchantField = value;
                    this.RaisePropertyChanged("Address1OfMerchant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2OfMerchant {
            get {
                return this.Address2OfMerchantField;
            }
            set {
                if ((object.ReferenceEquals(this.Address2OfMerchantField, value) != true)) {
                    this.Address2OfMerchantField = value;
                    this.RaisePropertyChanged("Address2OfMerchant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AmountOfCash {
            get {
                return this.AmountOfCashField;
            }
            set {
                if ((this.AmountOfCashField.Equals(value) != true)) {
                    this.AmountOfCashField = value;
                    this.RaisePropertyChanged("AmountOfCash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AmountOfGratuity {
            get {
                return this.AmountOfGratuityField;
            }
            set {
                if ((this.AmountOfGratuityField.Equals(value) != true)) {
                    this.AmountOfGratuityField = value;
                    this.RaisePropertyChanged("AmountOfGratuity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationIDField, value) != true)) {
                    this.ApplicationIDField = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthCode {
            get {
                return this.AuthCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthCodeField, value) != true)) {
                    this.AuthCodeField = value;
                    this.RaisePropertyChanged("AuthCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CardVerificationMethod CardVerificationMethod {
            get {
                return this.CardVerificationMethodField;
            }
            set {
                if ((this.CardVerificationMethodField.Equals(value) != true)) {
                    this.CardVerificationMethodField = value;
                    this.RaisePropertyChanged("CardVerificationMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChipCardFileName {
            get {
                return this.ChipCardFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ChipCardFileNameField, value) != true)) {
                    this.ChipCardFileNameField = value;
                    this.RaisePropertyChanged("ChipCardFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChipCardPreferredName {
            get {
                return this.ChipCardPreferredNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ChipCardPreferredNameField, value) != true)) {
                    this.ChipCardPreferredNameField = value;
                    this.RaisePropertyChanged("ChipCardPreferredName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ConversionRate {
            get {
                return this.ConversionRateField;
            }
            set {
                if ((this.ConversionRateField.Equals(value) != true)) {
                    this.ConversionRateField = value;
                    this.RaisePropertyChanged("ConversionRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ConversionRateExponent {
            get {
                return this.ConversionRateExponentField;
            }
            set {
                if ((this.ConversionRateExponentField.Equals(value) != true)) {
                    this.ConversionRateExponentField = value;
                    this.RaisePropertyChanged("ConversionRateExponent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ConvertedAmount {
            get {
                return this.ConvertedAmountField;
            }
            set {
                if ((this.ConvertedAmountField.Equals(value) != true)) {
                    this.ConvertedAmountField = value;
                    this.RaisePropertyChanged("ConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ConvertedAmountExponent {
            get {
                return this.ConvertedAmountExponentField;
            }
            set {
                if ((this.ConvertedAmountExponentField.Equals(value) != true)) {
                    this.ConvertedAmountExponentField = value;
                    this.RaisePropertyChanged("ConvertedAmountExponent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConvertedMediumOfExchangeCode {
            get {
                return this.ConvertedMediumOfExchangeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ConvertedMediumOfExchangeCodeField, value) != true)) {
                    this.ConvertedMediumOfExchangeCodeField = value;
                    this.RaisePropertyChanged("ConvertedMediumOfExchangeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DateOfExpiration {
            get {
                return this.DateOfExpirationField;
            }
            set {
                if ((object.ReferenceEquals(this.DateOfExpirationField, value) != true)) {
                    this.DateOfExpirationField = value;
                    this.RaisePropertyChanged("DateOfExpiration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DateOfStart {
            get {
                return this.DateOfStartField;
            }
            set {
                if ((object.ReferenceEquals(this.DateOfStartField, value) != true)) {
                    this.DateOfStartField = value;
                    this.RaisePropertyChanged("DateOfStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DonationAmount {
            get {
                return this.DonationAmountField;
            }
            set {
                if ((this.DonationAmountField.Equals(value) != true)) {
                    this.DonationAmountField = value;
                    this.RaisePropertyChanged("DonationAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GemsNumber {
            get {
                return this.GemsNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.GemsNumberField, value) != true)) {
                    this.GemsNumberField = value;
                    this.RaisePropertyChanged("GemsNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InputType InputType {
            get {
                return this.InputTypeField;
            }
            set {
                if ((this.InputTypeField.Equals(value) != true)) {
                    this.InputTypeField = value;
                    this.RaisePropertyChanged("InputType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsConvertedTransaction {
            get {
                return this.IsConvertedTransactionField;
            }
            set {
                if ((this.IsConvertedTransactionField.Equals(value) != true)) {
                    this.IsConvertedTransactionField = value;
                    this.RaisePropertyChanged("IsConvertedTransaction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLoyaltyTransaction {
            get {
                return this.IsLoyaltyTransactionField;
            }
            set {
                if ((this.IsLoyaltyTransactionField.Equals(value) != true)) {
                    this.IsLoyaltyTransactionField = value;
                    this.RaisePropertyChanged("IsLoyaltyTransaction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MediumOfExchangeCode {
            get {
                return this.MediumOfExchangeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MediumOfExchangeCodeField, value) != true)) {
                    this.MediumOfExchangeCodeField = value;
                    this.RaisePropertyChanged("MediumOfExchangeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantID {
            get {
                return this.MerchantIDField;
            }
            set {
                if ((object.ReferenceEquals(this.MerchantIDField, value) != true)) {
                    this.MerchantIDField = value;
                    this.RaisePropertyChanged("MerchantID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameOfMerchant {
            get {
                return this.NameOfMerchantField;
            }
            set {
                if ((object.ReferenceEquals(this.NameOfMerchantField, value) != true)) {
                    this.NameOfMerchantField = value;
                    this.RaisePropertyChanged("NameOfMerchant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryAccountNumber {
            get {
                return this.PrimaryAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryAccountNumberField, value) != true)) {
                    this.PrimaryAccountNumberField = value;
                    this.RaisePropertyChanged("PrimaryAccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryAccountNumberSequence {
            get {
                return this.PrimaryAccountNumberSequenceField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryAccountNumberSequenceField, value) != true)) {
                    this.PrimaryAccountNumberSequenceField = value;
                    this.RaisePropertyChanged("PrimaryAccountNumberSequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptID {
            get {
                return this.ReceiptIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptIDField, value) != true)) {
                    this.ReceiptIDField = value;
                    this.RaisePropertyChanged("ReceiptID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RedeemedAmount {
            get {
                return this.RedeemedAmountField;
            }
            set {
                if ((this.RedeemedAmountField.Equals(value) != true)) {
                    this.RedeemedAmountField = value;
                    this.RaisePropertyChanged("RedeemedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceReceipt {
            get {
                return this.ReferenceReceiptField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceReceiptField, value) != true)) {
                    this.ReferenceReceiptField = value;
                    this.RaisePropertyChanged("ReferenceReceipt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalAmount {
            get {
                return this.TotalAmountField;
            }
            set {
                if ((this.TotalAmountField.Equals(value) != true)) {
                    this.TotalAmountField = value;
                    this.RaisePropertyChanged("TotalAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransactionDate {
            get {
                return this.TransactionDateField;
            }
            set {
                if ((this.TransactionDateField.Equals(value) != true)) {
                    this.TransactionDateField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransactionType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
    }

    /// <summary>
    /// The request send to the terminal to print a buffer
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendPrintRequest", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class SendPrintRequest : TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BufferField;

        /// <summary>
        /// The buffer to print
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Buffer {
            get {
                return this.BufferField;
            }
            set {
                if ((object.ReferenceEquals(this.BufferField, value) != true)) {
                    this.BufferField = value;
                    this.RaisePropertyChanged("Buffer");
                }
            }
        }
    }

    /// <summary>
    /// The request to configure the terminal's printer
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurePrintRequest", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class ConfigurePrintRequest : TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsEnabledField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                if ((this.IsEnabledField.Equals(value) != true)) {
                    this.IsEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
                }
            }
        }
    }

    /// <summary>
    /// Describes the Terminal's communication means
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TerminalConfiguration", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TCPPortConfiguration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SerialPortConfiguration))]
    [System.SerializableAttribute()]
    public class TerminalConfiguration : TerminalRequest {
    }

    /// <summary>
    /// Describes a TCP Communication means with the terminal
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TCPPortConfiguration", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class TCPPortConfiguration : TerminalConfiguration {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PortField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Port {
            get {
                return this.PortField;
            }
            set {
                if ((this.PortField.Equals(value) != true)) {
                    this.PortField = value;
                    this.RaisePropertyChanged("Port");
                }
            }
        }
    }

    /// <summary>
    /// Describes a Serial port with the terminal
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SerialPortConfiguration", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class SerialPortConfiguration : TerminalConfiguration {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PortField;

        /// <summary>
        /// For example : COM1
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Port {
            get {
                return this.PortField;
            }
            set {
                if ((object.ReferenceEquals(this.PortField, value) != true)) {
                    this.PortField = value;
                    this.RaisePropertyChanged("Port");
                }
            }
        }
    }

    /// <summary>
    /// The request to obtain the status of the terminal
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCurrentStatusRequest", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class GetCurrentStatusRequest : TerminalRequest {
    }

    /// <summary>
    /// The request to send to the terminal to start a transaction
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionIn", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class TransactionIn : TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EPosNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransactionType TypeRequestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValueIn ValueInField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EPosNumber {
            get {
                return this.EPosNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.EPosNumberField, value) != true)) {
                    this.EPosNumberField = value;
                    this.RaisePropertyChanged("EPosNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionID {
            get {
                return this.TransactionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionIDField, value) != true)) {
                    this.TransactionIDField = value;
                    this.RaisePropertyChanged("TransactionID");
                }
            }
        }
        
        /// <summary>
        /// The type of transaction to send to the terminal
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransactionType TypeRequest {
            get {
                return this.TypeRequestField;
            }
            set {
                if ((this.TypeRequestField.Equals(value) != true)) {
                    this.TypeRequestField = value;
                    this.RaisePropertyChanged("TypeRequest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ValueIn ValueIn {
            get {
                return this.ValueInField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueInField, value) != true)) {
                    this.ValueInField = value;
                    this.RaisePropertyChanged("ValueIn");
                }
            }
        }
    }

    /// <summary>
    /// Describes the values sent to the terminal and their descriptions
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValueIn", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class ValueIn : TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Value1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Value1InfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Value2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Value2InfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Value3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Value3InfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Value4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Value4InfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value1 {
            get {
                return this.Value1Field;
            }
            set {
                if ((this.Value1Field.Equals(value) != true)) {
                    this.Value1Field = value;
                    this.RaisePropertyChanged("Value1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value1Info {
            get {
                return this.Value1InfoField;
            }
            set {
                if ((object.ReferenceEquals(this.Value1InfoField, value) != true)) {
                    this.Value1InfoField = value;
                    this.RaisePropertyChanged("Value1Info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value2 {
            get {
                return this.Value2Field;
            }
            set {
                if ((this.Value2Field.Equals(value) != true)) {
                    this.Value2Field = value;
                    this.RaisePropertyChanged("Value2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value2Info {
            get {
                return this.Value2InfoField;
            }
            set {
                if ((object.ReferenceEquals(this.Value2InfoField, value) != true)) {
                    this.Value2InfoField = value;
                    this.RaisePropertyChanged("Value2Info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value3 {
            get {
                return this.Value3Field;
            }
            set {
                if ((this.Value3Field.Equals(value) != true)) {
                    this.Value3Field = value;
                    this.RaisePropertyChanged("Value3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value3Info {
            get {
                return this.Value3InfoField;
            }
            set {
                if ((object.ReferenceEquals(this.Value3InfoField, value) != true)) {
                    this.Value3InfoField = value;
                    this.RaisePropertyChanged("Value3Info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value4 {
            get {
                return this.Value4Field;
            }
            set {
                if ((this.Value4Field.Equals(value) != true)) {
                    this.Value4Field = value;
                    this.RaisePropertyChanged("Value4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value4Info {
            get {
                return this.Value4InfoField;
            }
            set {
                if ((object.ReferenceEquals(this.Value4InfoField, value) != true)) {
                    this.Value4InfoField = value;
                    this.RaisePropertyChanged("Value4Info");
                }
            }
        }
    }

    /// <summary>
    /// Sets the terminal's Authentication
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationDetails", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class AuthenticationDetails : TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
    }

    /// <summary>
    /// The request to obtain the last transaction performed by the terminal
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLastTransactionRequest", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class GetLastTransactionRequest : TerminalRequest {
    }

    /// <summary>
    /// The request to cancel a pending transaction on the terminal
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelTransactionRequest", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class CancelTransactionRequest : TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionIDField;
        
        /// <summary>
        /// The id of the transaction to cancel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionID {
            get {
                return this.TransactionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionIDField, value) != true)) {
                    this.TransactionIDField = value;
                    this.RaisePropertyChanged("TransactionID");
                }
            }
        }
    }

    /// <summary>
    /// A request to obtain a specific report
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportIn", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class ReportIn : TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ReportType TypeRequestField;
        
        /// <summary>
        /// The type of the report requested to the terminal
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReportType TypeRequest {
            get {
                return this.TypeRequestField;
            }
            set {
                if ((this.TypeRequestField.Equals(value) != true)) {
                    this.TypeRequestField = value;
                    this.RaisePropertyChanged("TypeRequest");
                }
            }
        }
    }

    /// <summary>
    /// The request to check a transaction performed by the terminal
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckTransactionRequest", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class CheckTransactionRequest : TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransactionType TransactionTypeField;
        
        /// <summary>
        /// The type of the transaction to check
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransactionType TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                if ((this.TransactionTypeField.Equals(value) != true)) {
                    this.TransactionTypeField = value;
                    this.RaisePropertyChanged("TransactionType");
                }
            }
        }
    }
}
