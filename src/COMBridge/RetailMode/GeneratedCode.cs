using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode {
    
    public class TransactionInOut : object, ITransactionInOut {
        
        private string AcquireAckCodeField;
        
        private string AddressOfMerchant1Field;
        
        private string AddressOfMerchant2Field;
        
        private int AmountField;
        
        private int AmountOfCashField;
        
        private int AmountOfGratuityField;
        
        private string ApplicationIDField;
        
        private string AuthCodeField;
        
        private ZENRIVAN.Terminal.Link.COMBridge.RetailMode.CardVerificationMethod CardVerificationMethodField;
        
        private string ChipCardFileNameField;
        
        private string ChipCardPreferredNameField;
        
        private decimal ConversionRateField;
        
        private decimal ConversionRateExponentField;
        
        private int ConvertedAmountField;
        
        private decimal ConvertedAmountExponentField;
        
        private string ConvertedMediumOfExchangeCodeField;
        
        private string DateOfExpirationField;
        
        private string DateOfStartField;
        
        private int DonationAmountField;
        
        private string GemsNumberField;
        
        private ZENRIVAN.Terminal.Link.COMBridge.RetailMode.InputType InputTypeField;
        
        private bool IsConvertedTransactionField;
        
        private bool IsLoyaltyTransactionField;
        
        private string MediumOfExchangeCodeField;
        
        private string MerchantIDField;
        
        private string MessageFromHostField;
        
        private string NameOfCardSchemeField;
        
        private string NameOfMerchantField;
        
        private string NoteField;
        
        private string PrimaryAccountNumberField;
        
        private string PrimaryAccountNumberSequenceField;
        
        private string ReceiptIDField;
        
        private int RedeemedAmountField;
        
        private string ReferenceReceiptField;
        
        private string TerminalIDField;
        
        private int TotalAmountField;
        
        private System.DateTime TransactionDateField;
        
        private string TransactionIDField;
        
        private ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionResponse TransactionResponseField;
        
        private ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionType TypeRequestField;
        
        private ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionType TypeResponseField;
        
        private int Value1Field;
        
        private string Value1InfoField;
        
        private int Value2Field;
        
        private string Value2InfoField;
        
        private int Value3Field;
        
        private string Value3InfoField;
        
        private int Value4Field;
        
        private string Value4InfoField;
        
        public string AcquireAckCode {
            get {
                return this.AcquireAckCodeField;
            }
            set {
                this.AcquireAckCodeField = value;
            }
        }
        
        public string AddressOfMerchant1 {
            get {
                return this.AddressOfMerchant1Field;
            }
            set {
                this.AddressOfMerchant1Field = value;
            }
        }
        
        public string AddressOfMerchant2 {
            get {
                return this.AddressOfMerchant2Field;
            }
            set {
                this.AddressOfMerchant2Field = value;
            }
        }
        
        public int Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
            }
        }
        
        public int AmountOfCash {
            get {
                return this.AmountOfCashField;
            }
            set {
                this.AmountOfCashField = value;
            }
        }
        
        public int AmountOfGratuity {
            get {
                return this.AmountOfGratuityField;
            }
            set {
                this.AmountOfGratuityField = value;
            }
        }
        
        public string ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                this.ApplicationIDField = value;
            }
        }
        
        public string AuthCode {
            get {
                return this.AuthCodeField;
            }
            set {
                this.AuthCodeField = value;
            }
        }
        
        public ZENRIVAN.Terminal.Link.COMBridge.RetailMode.CardVerificationMethod CardVerificationMethod {
            get {
                return this.CardVerificationMethodField;
            }
            set {
                this.CardVerificationMethodField = value;
            }
        }
        
        public string ChipCardFileName {
            get {
                return this.ChipCardFileNameField;
            }
            set {
                this.ChipCardFileNameField = value;
            }
        }
        
        public string ChipCardPreferredName {
            get {
                return this.ChipCardPreferredNameField;
            }
            set {
                this.ChipCardPreferredNameField = value;
            }
        }
        
        public decimal ConversionRate {
            get {
                return this.ConversionRateField;
            }
            set {
                this.ConversionRateField = value;
            }
        }
        
        public decimal ConversionRateExponent {
            get {
                return this.ConversionRateExponentField;
            }
            set {
                this.ConversionRateExponentField = value;
            }
        }
        
        public int ConvertedAmount {
            get {
                return this.ConvertedAmountField;
            }
            set {
                this.ConvertedAmountField = value;
            }
        }
        
        public decimal ConvertedAmountExponent {
            get {
                return this.ConvertedAmountExponentField;
            }
            set {
                this.ConvertedAmountExponentField = value;
            }
        }
        
        public string ConvertedMediumOfExchangeCode {
            get {
                return this.ConvertedMediumOfExchangeCodeField;
            }
            set {
                this.ConvertedMediumOfExchangeCodeField = value;
            }
        }
        
        public string DateOfExpiration {
            get {
                return this.DateOfExpirationField;
            }
            set {
                this.DateOfExpirationField = value;
            }
        }
        
        public string DateOfStart {
            get {
                return this.DateOfStartField;
            }
            set {
                this.DateOfStartField = value;
            }
        }
        
        public int DonationAmount {
            get {
                return this.DonationAmountField;
            }
            set {
                this.DonationAmountField = value;
            }
        }
        
        public string GemsNumber {
            get {
                return this.GemsNumberField;
            }
            set {
                this.GemsNumberField = value;
            }
        }
        
        public ZENRIVAN.Terminal.Link.COMBridge.RetailMode.InputType InputType {
            get {
                return this.InputTypeField;
            }
            set {
                this.InputTypeField = value;
            }
        }
        
        public bool IsConvertedTransaction {
            get {
                return this.IsConvertedTransactionField;
            }
            set {
                this.IsConvertedTransactionField = value;
            }
        }
        
        public bool IsLoyaltyTransaction {
            get {
                return this.IsLoyaltyTransactionField;
            }
            set {
                this.IsLoyaltyTransactionField = value;
            }
        }
        
        public string MediumOfExchangeCode {
            get {
                return this.MediumOfExchangeCodeField;
            }
            set {
                this.MediumOfExchangeCodeField = value;
            }
        }
        
        public string MerchantID {
            get {
                return this.MerchantIDField;
            }
            set {
                this.MerchantIDField = value;
            }
        }
        
        public string MessageFromHost {
            get {
                return this.MessageFromHostField;
            }
            set {
                this.MessageFromHostField = value;
            }
        }
        
        public string NameOfCardScheme {
            get {
                return this.NameOfCardSchemeField;
            }
            set {
                this.NameOfCardSchemeField = value;
            }
        }
        
        public string NameOfMerchant {
            get {
                return this.NameOfMerchantField;
            }
            set {
                this.NameOfMerchantField = value;
            }
        }
        
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                this.NoteField = value;
            }
        }
        
        public string PrimaryAccountNumber {
            get {
                return this.PrimaryAccountNumberField;
            }
            set {
                this.PrimaryAccountNumberField = value;
            }
        }
        
        public string PrimaryAccountNumberSequence {
            get {
                return this.PrimaryAccountNumberSequenceField;
            }
            set {
                this.PrimaryAccountNumberSequenceField = value;
            }
        }
        
        public string ReceiptID {
            get {
                return this.ReceiptIDField;
            }
            set {
                this.ReceiptIDField = value;
            }
        }
        
        public int RedeemedAmount {
            get {
                return this.RedeemedAmountField;
            }
            set {
                this.RedeemedAmountField = value;
            }
        }
        
        public string ReferenceReceipt {
            get {
                return this.ReferenceReceiptField;
            }
            set {
                this.ReferenceReceiptField = value;
            }
        }
        
        public string TerminalID {
            get {
                return this.TerminalIDField;
            }
            set {
                this.TerminalIDField = value;
            }
        }
        
        public int TotalAmount {
            get {
                return this.TotalAmountField;
            }
            set {
                this.TotalAmountField = value;
            }
        }
        
        public System.DateTime TransactionDate {
            get {
                return this.TransactionDateField;
            }
            set {
                this.TransactionDateField = value;
            }
        }
        
        public string TransactionID {
            get {
                return this.TransactionIDField;
            }
            set {
                this.TransactionIDField = value;
            }
        }
        
        public ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionResponse TransactionResponse {
            get {
                return this.TransactionResponseField;
            }
            set {
                this.TransactionResponseField = value;
            }
        }
        
        public ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionType TypeRequest {
            get {
                return this.TypeRequestField;
            }
            set {
                this.TypeRequestField = value;
            }
        }
        
        public ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionType TypeResponse {
            get {
                return this.TypeResponseField;
            }
            set {
                this.TypeResponseField = value;
            }
        }
        
        public int Value1 {
            get {
                return this.Value1Field;
            }
            set {
                this.Value1Field = value;
            }
        }
        
        public string Value1Info {
            get {
                return this.Value1InfoField;
            }
            set {
                this.Value1InfoField = value;
            }
        }
        
        public int Value2 {
            get {
                return this.Value2Field;
            }
            set {
                this.Value2Field = value;
            }
        }
        
        public string Value2Info {
            get {
                return this.Value2InfoField;
            }
            set {
                this.Value2InfoField = value;
            }
        }
        
        public int Value3 {
            get {
                return this.Value3Field;
            }
            set {
                this.Value3Field = value;
            }
        }
        
        public string Value3Info {
            get {
                return this.Value3InfoField;
            }
            set {
                this.Value3InfoField = value;
            }
        }
        
        public int Value4 {
            get {
                return this.Value4Field;
            }
            set {
                this.Value4Field = value;
            }
        }
        
        public string Value4Info {
            get {
                return this.Value4InfoField;
            }
            set {
                this.Value4InfoField = value;
            }
        }
        
        public void MapFromSource(object source) {
            if (source == null) {
                return;
            }
            GetType().InvokeMember("AcquireAckCode", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("AcquireAckCode", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("AddressOfMerchant1", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("AddressOfMerchant1", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("AddressOfMerchant2", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("AddressOfMerchant2", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("Amount", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Amount", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("AmountOfCash", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("AmountOfCash", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("AmountOfGratuity", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("AmountOfGratuity", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("ApplicationID", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ApplicationID", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("CardVerificationMethod", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {((ZENRIVAN.Terminal.Link.COMBridge.RetailMode.CardVerificationMethod)(source.GetType().InvokeMember("CardVerificationMethod", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})))});
            GetType().InvokeMember("ChipCardFileName", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ChipCardFileName", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("ChipCardPreferredName", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ChipCardPreferredName", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("ConversionRate", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ConversionRate", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("ConversionRateExponent", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ConversionRateExponent", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("ConvertedAmount", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ConvertedAmount", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("ConvertedAmountExponent", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ConvertedAmountExponent", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("ConvertedMediumOfExchangeCode", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ConvertedMediumOfExchangeCode", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("DateOfExpiration", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("DateOfExpiration", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("DateOfStart", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("DateOfStart", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("DonationAmount", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("DonationAmount", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("GemsNumber", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("GemsNumber", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("InputType", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {((ZENRIVAN.Terminal.Link.COMBridge.RetailMode.InputType)(source.GetType().InvokeMember("InputType", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})))});
            GetType().InvokeMember("IsConvertedTransaction", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("IsConvertedTransaction", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("IsLoyaltyTransaction", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("IsLoyaltyTransaction", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("MessageFromHost", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("MessageFromHost", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("NameOfCardScheme", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("NameOfCardScheme", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("NameOfMerchant", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("NameOfMerchant", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("Note", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Note", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("PrimaryAccountNumber", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("PrimaryAccountNumber", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("PrimaryAccountNumberSequence", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("PrimaryAccountNumberSequence", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("ReceiptID", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ReceiptID", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("RedeemedAmount", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("RedeemedAmount", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("ReferenceReceipt", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("ReferenceReceipt", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("TerminalID", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("TerminalID", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("TotalAmount", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("TotalAmount", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("TransactionDate", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("TransactionDate", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("TransactionID", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("TransactionID", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("TransactionResponse", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {((ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionResponse)(source.GetType().InvokeMember("TransactionResponse", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})))});
            GetType().InvokeMember("TypeRequest", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {((ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionType)(source.GetType().InvokeMember("TypeRequest", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})))});
            GetType().InvokeMember("TypeResponse", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {((ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionType)(source.GetType().InvokeMember("TypeResponse", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})))});
            GetType().InvokeMember("Value1", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Value1", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("Value1Info", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Value1Info", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("Value2", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Value2", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("Value2Info", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Value2Info", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("Value3", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Value3", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("Value3Info", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Value3Info", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("Value4", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Value4", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
            GetType().InvokeMember("Value4Info", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] {source.GetType().InvokeMember("Value4Info", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] {})});
        }
    }
    
    public class ReportOut : object, IReportOut {
        
        private decimal CashBackTotalField;
        
        private ZENRIVAN.Terminal.Link.COMBridge.RetailMode.GrandTotal[] IssuerTotalsField;
        
        private ZENRIVAN.Terminal.Link.COMBridge.RetailMode.LineItem[] LinesField;
        
        private decimal RefundsTotalField;
        
        private bool ReportIsValidField;
        
        private decimal SalesTotalField;
        
        private decimal TotalField;
        
        private ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionSummary[] TransactionsField;
        
        public decimal CashBackTotal {
            get {
                return this.CashBackTotalField;
            }
            set {
                this.CashBackTotalField = value;
            }
        }
        
        public ZENRIVAN.Terminal.Link.COMBridge.RetailMode.GrandTotal[] IssuerTotals {
            get {
                return this.IssuerTotalsField;
            }
            set {
                this.IssuerTotalsField = value;
            }
        }
        
        public ZENRIVAN.Terminal.Link.COMBridge.RetailMode.LineItem[] Lines {
            get {
                return this.LinesField;
            }
            set {
                this.LinesField = value;
            }
        }
        
        public decimal RefundsTotal {
            get {
                return this.RefundsTotalField;
            }
            set {
                this.RefundsTotalField = value;
            }
        }
        
        public bool ReportIsValid {
            get {
                return this.ReportIsValidField;
            }
            set {
                this.ReportIsValidField = value;
            }
        }
        
        public decimal SalesTotal {
            get {
                return this.SalesTotalField;
            }
            set {
                this.SalesTotalField = value;
            }
        }
        
        public decimal Total {
            get {
                return this.TotalField;
            }
            set {
                this.TotalField = value;
            }
        }
        
        public ZENRIVAN.Terminal.Link.COMBridge.RetailMode.TransactionSummary[] Transactions {
            get {
                return this.TransactionsField;
            }
            set {
                this.TransactionsField = value;
            }
        }
    
        public void MapFromSource(object source)
        {
            if (source == null)
                return;

            GetType().InvokeMember("CashBackTotal", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("CashBackTotal", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("RefundsTotal", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("RefundsTotal", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ReportIsValid", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ReportIsValid", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("SalesTotal", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("SalesTotal", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Total", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Total", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
        }
    }
    
    public class TerminalRequest : object, ITerminalRequest {
        
        private string TerminalIdField;
        
        public string TerminalId {
            get {
                return this.TerminalIdField;
            }
            set {
                this.TerminalIdField = value;
            }
        }

        public void MapFromSource(object source)
        {
            if (source == null)
                return;

            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
        }
    }
    
    public class VoiceServiceDetails : object, IVoiceServiceDetails {
        
        private string MerchantIDField;
        
        private string MessageField;
        
        private string PhoneNumberField;
        
        private string TerminalIdField;
        
        public string MerchantID {
            get {
                return this.MerchantIDField;
            }
            set {
                this.MerchantIDField = value;
            }
        }
        
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                this.PhoneNumberField = value;
            }
        }
        
        public string TerminalId {
            get {
                return this.TerminalIdField;
            }
            set {
                this.TerminalIdField = value;
            }
        }
        
        public void MapFromSource(object source)
        {
            if (source == null)
                return;

            GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Message", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Message", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("PhoneNumber", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("PhoneNumber", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new Object[] { }) });
        }
    }
}
