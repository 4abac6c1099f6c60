namespace ZENRIVAN.Terminal.Link.Bridge.Service {
    using System.Diagnostics;
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TerminalResponse", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionInOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportOut))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetVoiceState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSignatureState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoteStationBillResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoteStationList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Receipt))]
    public class TerminalResponse : TerminalObject {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetVoiceState", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class SetVoiceState : TerminalResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VoiceState StateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeField, value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VoiceState State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSignatureState", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class SetSignatureState : TerminalResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SignatureState StateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SignatureState State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoteStationBillResponse", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class RemoteStationBillResponse : TerminalResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Confirmation ConfirmationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PaymentModeField;
        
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
        public Confirmation Confirmation {
            get {
                return this.ConfirmationField;
            }
            set {
                if ((this.ConfirmationField.Equals(value) != true)) {
                    this.ConfirmationField = value;
                    this.RaisePropertyChanged("Confirmation");
                }
            }
        }
        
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
        public bool PaymentMode {
            get {
                return this.PaymentModeField;
            }
            set {
                if ((this.PaymentModeField.Equals(value) != true)) {
                    this.PaymentModeField = value;
                    this.RaisePropertyChanged("PaymentMode");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoteStationList", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class RemoteStationList : TerminalResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] StationsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Stations {
            get {
                return this.StationsField;
            }
            set {
                if ((object.ReferenceEquals(this.StationsField, value) != true)) {
                    this.StationsField = value;
                    this.RaisePropertyChanged("Stations");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Receipt", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class Receipt : TerminalResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LineItem[] LinesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ReceiptType TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LineItem[] Lines {
            get {
                return this.LinesField;
            }
            set {
                if ((object.ReferenceEquals(this.LinesField, value) != true)) {
                    this.LinesField = value;
                    this.RaisePropertyChanged("Lines");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReceiptType Type {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionInOut", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class TransactionInOut : TerminalResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AcquireAckCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressOfMerchant1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressOfMerchant2Field;
        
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
        private string MessageFromHostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameOfCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameOfMerchantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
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
        private string TerminalIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TransactionDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransactionResponse TransactionResponseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransactionType TypeRequestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransactionType TypeResponseField;
        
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
        public string AddressOfMerchant1 {
            get {
                return this.AddressOfMerchant1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AddressOfMerchant1Field, value) != true)) {
                    this.AddressOfMerchant1Field = value;
                    this.RaisePropertyChanged("AddressOfMerchant1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressOfMerchant2 {
            get {
                return this.AddressOfMerchant2Field;
            }
            set {
                if ((object.ReferenceEquals(this.AddressOfMerchant2Field, value) != true)) {
                    this.AddressOfMerchant2Field = value;
                    this.RaisePropertyChanged("AddressOfMerchant2");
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
        public string MessageFromHost {
            get {
                return this.MessageFromHostField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageFromHostField, value) != true)) {
                    this.MessageFromHostField = value;
                    this.RaisePropertyChanged("MessageFromHost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameOfCardScheme {
            get {
                return this.NameOfCardSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.NameOfCardSchemeField, value) != true)) {
                    this.NameOfCardSchemeField = value;
                    this.RaisePropertyChanged("NameOfCardScheme");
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
        public string TerminalID {
            get {
                return this.TerminalIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TerminalIDField, value) != true)) {
                    this.TerminalIDField = value;
                    this.RaisePropertyChanged("TerminalID");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransactionResponse TransactionResponse {
            get {
                return this.TransactionResponseField;
            }
            set {
                if ((this.TransactionResponseField.Equals(value) != true)) {
                    this.TransactionResponseField = value;
                    this.RaisePropertyChanged("TransactionResponse");
                }
            }
        }
        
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
        public TransactionType TypeResponse {
            get {
                return this.TypeResponseField;
            }
            set {
                if ((this.TypeResponseField.Equals(value) != true)) {
                    this.TypeResponseField = value;
                    this.RaisePropertyChanged("TypeResponse");
                }
            }
        }
        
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
}
