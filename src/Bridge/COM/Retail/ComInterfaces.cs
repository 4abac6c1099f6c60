/*
 * The COM interfaces through which callers reach the Retail classes.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// Same shape as the RemoteSettle configuration interface, except that MapToSource returns the
    /// Service type and MapToEmptySource is declared as well.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IApplicationConfiguration
    {
        bool EnableAutoRecover { get; set; }
        Level LogLevel { get; set; }
        string PathToLog { get; set; }
        string ServiceHostName { get; set; }
        TerminalBrandType TerminalBrandType { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        /// <summary>
        /// Program builds this with ServiceHostName "localhost" and LogLevel ERROR and leaves the
        /// other fields unset.
        /// </summary>
        Service.ApplicationConfiguration MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAuthenticationDetails
    {
        string Password { get; set; }
        string SerialNumber { get; set; }
        string UserName { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.AuthenticationDetails MapToSource();
        object MapToEmptySource(object source);
    }

    /// <summary>
    /// The cancel and check requests declare only properties, with no mapping methods, unlike the
    /// other request interfaces here.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICancelTransactionRequest
    {
        string TransactionID { get; set; }
        string TerminalId { get; set; }
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICheckTransactionRequest
    {
        /// <summary>
        /// TransactionType here is the COM enum, either Sale or Refund.
        /// </summary>
        TransactionType TransactionType { get; set; }
        string TerminalId { get; set; }
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConfigurePrintRequest
    {
        bool IsEnabled { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.ConfigurePrintRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFormatWrapper
    {
        void Add(TextFormat format);
        TextFormat[] ToArray();
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGetCurrentStatusRequest
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.GetCurrentStatusRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGetLastTransactionRequest
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.GetLastTransactionRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGrandTotal
    {
        string CardScheme { get; set; }
        /// <summary>
        /// Retail totals are decimal here, while the RemoteSettle GrandTotal uses int.
        /// </summary>
        decimal Refunds { get; set; }
        decimal Sales { get; set; }
        decimal Total { get; set; }
        void MapFromSource(object source);
        Service.GrandTotal MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIssuerTotalsWrapper
    {
        void Add(GrandTotal item);
        GrandTotal[] ToArray();
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILineItem
    {
        BarcodeType BarcodeType { get; set; }
        ContentType ContentType { get; set; }
        /// <summary>
        /// Format is a wrapper of TextFormat values, so one line can carry several formats, such as
        /// Normal and Bold.
        /// </summary>
        IFormatWrapper Format { get; set; }
        GraphicType GraphicType { get; set; }
        /// <summary>
        /// Tables numbers lines from 1 upward in LineID; SortOrderId is a separate field that it
        /// leaves unset.
        /// </summary>
        int LineID { get; set; }
        int SortOrderId { get; set; }
        string Text { get; set; }
        void MapFromSource(object source);
        Service.LineItem MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILinesWrapper
    {
        void Add(LineItem line);
        LineItem[] ToArray();
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPrintIn
    {
        /// <summary>
        /// Passed to ReceivePrintRequest; Till prints only Receipts, never Buffer or Status.
        /// </summary>
        String Buffer { get; set; }
        IReceiptsWrapper Receipts { get; set; }
        string Status { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.PrintIn MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IReceipt
    {
        /// <summary>
        /// Lines and Type are the two fields Till reads from each receipt.
        /// </summary>
        ILinesWrapper Lines { get; set; }
        ReceiptType Type { get; set; }
        void MapFromSource(object source);
        Service.Receipt MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IReceiptsWrapper
    {
        /// <summary>
        /// Declares ToArray before Add; in a dual interface the declaration order fixes the vtable
        /// slots, so reordering affects early-bound callers.
        /// </summary>
        Receipt[] ToArray();
        void Add(Receipt item);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRemoteStationBillResponse
    {
        int Amount { get; set; }
        Confirmation Confirmation { get; set; }
        /// <summary>
        /// String and Boolean are the same types as the string and bool used elsewhere.
        /// </summary>
        String Currency { get; set; }
        Boolean PaymentMode { get; set; }
        void MapFromSource(object source);
        Service.RemoteStationBillResponse MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRemoteStationList
    {
        IStationsWrapper Stations { get; set; }
        void MapFromSource(object source);
        Service.RemoteStationList MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IReportIn
    {
        /// <summary>
        /// Program requests an XReport, the first ReportType member.
        /// </summary>
        ReportType TypeRequest { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.ReportIn MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IReportOut
    {
        int CashBackTotal { get; set; }
        IIssuerTotalsWrapper CurrentSessionIssuerTotals { get; set; }
        /// <summary>
        /// The current-session refund total and the three previous-session totals are long, while
        /// the other totals are int; Program reads only SalesTotal, RefundsTotal and Total.
        /// </summary>
        long CurrentSessionTotalRefund { get; set; }
        int CurrentSessionTotalSales { get; set; }
        int CurrentSessionTotals { get; set; }
        IIssuerTotalsWrapper IssuerTotals { get; set; }
        ILinesWrapper Lines { get; set; }
        IIssuerTotalsWrapper PreviousSessionIssuerTotals { get; set; }
        long PreviousSessionTotalRefund { get; set; }
        long PreviousSessionTotalSales { get; set; }
        long PreviousSessionTotals { get; set; }
        int RefundsTotal { get; set; }
        bool ReportIsValid { get; set; }
        int SalesTotal { get; set; }
        int Total { get; set; }
        ITransactionsWrapper Transactions { get; set; }
        void MapFromSource(object source);
        Service.ReportOut MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISendPrintRequest
    {
        string Buffer { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.SendPrintRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISerialPortConfiguration
    {
        string Port { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.SerialPortConfiguration MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISetSignatureState
    {
        SignatureState State { get; set; }
        void MapFromSource(object source);
        Service.SetSignatureState MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISetVoiceState
    {
        string Code { get; set; }
        VoiceState State { get; set; }
        void MapFromSource(object source);
        Service.SetVoiceState MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISignatureDetails
    {
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStationsWrapper
    {
        void Add(string station);
        string[] ToArray();
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITCPPortConfiguration
    {
        /// <summary>
        /// Port number for TCP subscriptions; Program uses 8242 for Retail.
        /// </summary>
        int Port { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.TCPPortConfiguration MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITerminalConfiguration
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.TerminalConfiguration MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionDetails
    {
        int CashMax { get; set; }
        int Max { get; set; }
        string MediumOfExchangeCode { get; set; }
        bool ReturnCashStatus { get; set; }
        bool Status { get; set; }
        void MapFromSource(object source);
        Service.TransactionDetails MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionIn
    {
        /// <summary>
        /// Program sets Currency "EUR", TransactionID "S-1", TypeRequest Sale and ValueIn, and
        /// leaves EPosNumber, Note and TerminalId unset.
        /// </summary>
        string Currency { get; set; }
        string EPosNumber { get; set; }
        string Note { get; set; }
        string TransactionID { get; set; }
        TransactionType TypeRequest { get; set; }
        /// <summary>
        /// Typed as the ValueIn class rather than IValueIn, unlike Lines and Receipts, which use
        /// wrapper interfaces.
        /// </summary>
        ValueIn ValueIn { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.TransactionIn MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionOut
    {
        string AcquireAckCode { get; set; }
        string AddressOfMerchant1 { get; set; }
        string AddressOfMerchant2 { get; set; }
        int Amount { get; set; }
        int AmountOfCash { get; set; }
        int AmountOfGratuity { get; set; }
        string ApplicationID { get; set; }
        string AuthCode { get; set; }
        CardVerificationMethod CardVerificationMethod { get; set; }
        string ChipCardFileName { get; set; }
        string ChipCardPreferredName { get; set; }
        /// <summary>
        /// Conversion fields use decimal for the rate and the exponents and int for the converted
        /// amount.
        /// </summary>
        decimal ConversionRate { get; set; }
        decimal ConversionRateExponent { get; set; }
        int ConvertedAmount { get; set; }
        decimal ConvertedAmountExponent { get; set; }
        string ConvertedMediumOfExchangeCode { get; set; }
        string DateOfExpiration { get; set; }
        string DateOfStart { get; set; }
        int DiagnosticCodes { get; set; }
        int DonationAmount { get; set; }
        string GemsNumber { get; set; }
        InputType InputType { get; set; }
        bool IsConvertedTransaction { get; set; }
        bool IsLoyaltyTransaction { get; set; }
        string MediumOfExchangeCode { get; set; }
        string MerchantID { get; set; }
        string MessageFromHost { get; set; }
        string MessageID { get; set; }
        string NameOfCardScheme { get; set; }
        string NameOfMerchant { get; set; }
        string PrimaryAccountNumber { get; set; }
        string PrimaryAccountNumberSequence { get; set; }
        string ReceiptID { get; set; }
        int RedeemedAmount { get; set; }
        string ReferenceReceipt { get; set; }
        string TerminalID { get; set; }
        int TotalAmount { get; set; }
        /// <summary>
        /// Crosses COM as an OLE Automation DATE, the default marshaling for DateTime.
        /// </summary>
        DateTime TransactionDate { get; set; }
        /// <summary>
        /// Program reads TransactionResponse and TypeResponse for the outcome, together with
        /// Amount, MediumOfExchangeCode and AuthCode.
        /// </summary>
        TransactionResponse TransactionResponse { get; set; }
        TransactionType TypeResponse { get; set; }
        void MapFromSource(object source);
        Service.TransactionOut MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionSummary
    {
        /// <summary>
        /// Each item in a report's Transactions wrapper has this shape.
        /// </summary>
        string AuthCode { get; set; }
        int TransactionAmount { get; set; }
        string TransactionNumber { get; set; }
        TransactionResponse TransactionOutcome { get; set; }
        void MapFromSource(object source);
        Service.TransactionSummary MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionsWrapper
    {
        void Add(TransactionSummary item);
        TransactionSummary[] ToArray();
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IValueIn
    {
        /// <summary>
        /// Program puts the sale amount in Value1; this copy has no TerminalId, unlike the
        /// RemoteSettle IValueIn.
        /// </summary>
        int Value1 { get; set; }
        string Value1Info { get; set; }
        int Value2 { get; set; }
        string Value2Info { get; set; }
        int Value3 { get; set; }
        string Value3Info { get; set; }
        int Value4 { get; set; }
        string Value4Info { get; set; }
        void MapFromSource(object source);
        Service.ValueIn MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVoiceServiceDetails
    {
        string MerchantID { get; set; }
        string Message { get; set; }
        string PhoneNumber { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        Service.VoiceServiceDetails MapToSource();
        object MapToEmptySource(object source);
    }

    /// <summary>
    /// The synchronous callback set. VerifySignature returns int, so an implementer casts a
    /// SignatureState, as Till does.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITerminalCallbackComClient
    {
        int VerifySignature();
        /// <summary>
        /// Returns the SetVoiceState class, whose Code and State Till fills.
        /// </summary>
        SetVoiceState VerifyVoiceService(VoiceServiceDetails voiceDetails);
        void ReceivePrintRequest(PrintIn request);
        void TerminalStatusReceived(DeviceStatus status);
    }

    /// <summary>
    /// Extends the base callback with PerformTransactionOutcome, so an implementer such as Till
    /// must supply all five methods.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITerminalCallbackComClientAsync : ITerminalCallbackComClient
    {
        void PerformTransactionOutcome(RequestStatus status, TransactionOut transaction);
    }
}
