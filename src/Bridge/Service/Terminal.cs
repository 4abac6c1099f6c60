namespace ZENRIVAN.Terminal.Link.Bridge.Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportOut", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class ReportOut : ZENRIVAN.Terminal.Link.Bridge.Service.TerminalResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CashBackTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.Service.GrandTotal[] CurrentSessionIssuerTotalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CurrentSessionTotalRefundField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CurrentSessionTotalSalesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CurrentSessionTotalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.Service.GrandTotal[] IssuerTotalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.Service.LineItem[] LinesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.Service.GrandTotal[] PreviousSessionIssuerTotalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PreviousSessionTotalRefundField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PreviousSessionTotalSalesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PreviousSessionTotalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RefundsTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReportIsValidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SalesTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.Service.TransactionSummary[] TransactionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CashBackTotal {
            get {
                return this.CashBackTotalField;
            }
            set {
                if ((this.CashBackTotalField.Equals(value) != true)) {
                    this.CashBackTotalField = value;
                    this.RaisePropertyChanged("CashBackTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENRIVAN.Terminal.Link.Bridge.Service.GrandTotal[] CurrentSessionIssuerTotals {
            get {
                return this.CurrentSessionIssuerTotalsField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentSessionIssuerTotalsField, value) != true)) {
                    this.CurrentSessionIssuerTotalsField = value;
                    this.RaisePropertyChanged("CurrentSessionIssuerTotals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CurrentSessionTotalRefund {
            get {
                return this.CurrentSessionTotalRefundField;
            }
            set {
                if ((this.CurrentSessionTotalRefundField.Equals(value) != true)) {
                    this.CurrentSessionTotalRefundField = value;
                    this.RaisePropertyChanged("CurrentSessionTotalRefund");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrentSessionTotalSales {
            get {
                return this.CurrentSessionTotalSalesField;
            }
            set {
                if ((this.CurrentSessionTotalSalesField.Equals(value) != true)) {
                    this.CurrentSessionTotalSalesField = value;
                    this.RaisePropertyChanged("CurrentSessionTotalSales");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrentSessionTotals {
            get {
                return this.CurrentSessionTotalsField;
            }
            set {
                if ((this.CurrentSessionTotalsField.Equals(value) != true)) {
                    this.CurrentSessionTotalsField = value;
                    this.RaisePropertyChanged("CurrentSessionTotals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENRIVAN.Terminal.Link.Bridge.Service.GrandTotal[] IssuerTotals {
            get {
                return this.IssuerTotalsField;
            }
            set {
                if ((object.ReferenceEquals(this.IssuerTotalsField, value) != true)) {
                    this.IssuerTotalsField = value;
                    this.RaisePropertyChanged("IssuerTotals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENRIVAN.Terminal.Link.Bridge.Service.LineItem[] Lines {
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
        public ZENRIVAN.Terminal.Link.Bridge.Service.GrandTotal[] PreviousSessionIssuerTotals {
            get {
                return this.PreviousSessionIssuerTotalsField;
            }
            set {
                if ((object.ReferenceEquals(this.PreviousSessionIssuerTotalsField, value) != true)) {
                    this.PreviousSessionIssuerTotalsField = value;
                    this.RaisePropertyChanged("PreviousSessionIssuerTotals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PreviousSessionTotalRefund {
            get {
                return this.PreviousSessionTotalRefundField;
            }
            set {
                if ((this.PreviousSessionTotalRefundField.Equals(value) != true)) {
                    this.PreviousSessionTotalRefundField = value;
                    this.RaisePropertyChanged("PreviousSessionTotalRefund");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PreviousSessionTotalSales {
            get {
                return this.PreviousSessionTotalSalesField;
            }
            set {
                if ((this.PreviousSessionTotalSalesField.Equals(value) != true)) {
                    this.PreviousSessionTotalSalesField = value;
                    this.RaisePropertyChanged("PreviousSessionTotalSales");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PreviousSessionTotals {
            get {
                return this.PreviousSessionTotalsField;
            }
            set {
                if ((this.PreviousSessionTotalsField.Equals(value) != true)) {
                    this.PreviousSessionTotalsField = value;
                    this.RaisePropertyChanged("PreviousSessionTotals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RefundsTotal {
            get {
                return this.RefundsTotalField;
            }
            set {
                if ((this.RefundsTotalField.Equals(value) != true)) {
                    this.RefundsTotalField = value;
                    this.RaisePropertyChanged("RefundsTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReportIsValid {
            get {
                return this.ReportIsValidField;
            }
            set {
                if ((this.ReportIsValidField.Equals(value) != true)) {
                    this.ReportIsValidField = value;
                    this.RaisePropertyChanged("ReportIsValid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SalesTotal {
            get {
                return this.SalesTotalField;
            }
            set {
                if ((this.SalesTotalField.Equals(value) != true)) {
                    this.SalesTotalField = value;
                    this.RaisePropertyChanged("SalesTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Total {
            get {
                return this.TotalField;
            }
            set {
                if ((this.TotalField.Equals(value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENRIVAN.Terminal.Link.Bridge.Service.TransactionSummary[] Transactions {
            get {
                return this.TransactionsField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionsField, value) != true)) {
                    this.TransactionsField = value;
                    this.RaisePropertyChanged("Transactions");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionIn", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class TransactionIn : ZENRIVAN.Terminal.Link.Bridge.Service.TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EPosNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.Service.TransactionType TypeRequestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENRIVAN.Terminal.Link.Bridge.Service.ValueIn ValueInField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENRIVAN.Terminal.Link.Bridge.Service.TransactionType TypeRequest {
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
        public ZENRIVAN.Terminal.Link.Bridge.Service.ValueIn ValueIn {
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValueIn", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class ValueIn : ZENRIVAN.Terminal.Link.Bridge.Service.TerminalRequest {
        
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignatureDetails", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class SignatureDetails : ZENRIVAN.Terminal.Link.Bridge.Service.TerminalRequest {
        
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
        private ZENRIVAN.Terminal.Link.Bridge.Service.CardVerificationMethod CardVerificationMethodField;
        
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
        private ZENRIVAN.Terminal.Link.Bridge.Service.InputType InputTypeField;
        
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
        private ZENRIVAN.Terminal.Link.Bridge.Service.TransactionType TypeField;
        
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
        public ZENRIVAN.Terminal.Link.Bridge.Service.CardVerificationMethod CardVerificationMethod {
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
        public ZENRIVAN.Terminal.Link.Bridge.Service.InputType InputType {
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
        public ZENRIVAN.Terminal.Link.Bridge.Service.TransactionType Type {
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VoiceServiceDetails", Namespace="http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    [System.SerializableAttribute()]
    public class VoiceServiceDetails : ZENRIVAN.Terminal.Link.Bridge.Service.TerminalRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneNumberField;
        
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
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneNumberField, value) != true)) {
                    this.PhoneNumberField = value;
                    this.RaisePropertyChanged("PhoneNumber");
                }
            }
        }
    }
}
