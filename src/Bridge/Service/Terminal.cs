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
