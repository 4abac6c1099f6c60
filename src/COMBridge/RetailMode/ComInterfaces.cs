/*
 * The interfaces of the COM-side retail classes: the values each class holds, and MapFromSource,
 * which copies them by name from another object.
 */
using System;
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    /// <summary>
    /// Holds the same settings as the remote-settle IApplicationConfiguration but has no
    /// MapFromSource.
    /// </summary>
    public interface IApplicationConfiguration
    {
        bool EnableAutoRecover { get; set; }
        Level LogLevel { get; set; }
        string PathToLog { get; set; }
        string ServiceHostName { get; set; }
        TerminalBrandType TerminalBrandType { get; set; }
        string TerminalId { get; set; }
    }

    /// <summary>
    /// Matches the remote-settle IAuthenticationDetails member for member.
    /// </summary>
    public interface IAuthenticationDetails
    {
        string Password { get; set; }
        string SerialNumber { get; set; }
        string UserName { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Carries a TransactionID besides TerminalId. This interface and the ones below it, down to
    /// ILineItem, declare no MapFromSource.
    /// </summary>
    public interface ICancelTransactionRequest
    {
        string TransactionID { get; set; }
        string TerminalId { get; set; }
    }

    public interface ICheckTransactionRequest
    {
        TransactionType TransactionType { get; set; }
        string TerminalId { get; set; }
    }

    public interface IConfigurePrintRequest
    {
        bool IsEnabled { get; set; }
        string TerminalId { get; set; }
    }

    public interface IGetCurrentStatusRequest
    {
        string TerminalId { get; set; }
    }

    public interface IGetLastTransactionRequest
    {
        string TerminalId { get; set; }
    }

    /// <summary>
    /// Int totals against the decimal totals of the service's GrandTotal, as in the remote-settle
    /// version.
    /// </summary>
    public interface IGrandTotal
    {
        string CardScheme { get; set; }
        int Refunds { get; set; }
        int Sales { get; set; }
        int Total { get; set; }
    }

    /// <summary>
    /// Mirrors the service's LineItem member for member, Format array included.
    /// </summary>
    public interface ILineItem
    {
        BarcodeType BarcodeType { get; set; }
        ContentType ContentType { get; set; }
        TextFormat[] Format { get; set; }
        GraphicType GraphicType { get; set; }
        int LineID { get; set; }
        int SortOrderId { get; set; }
        string Text { get; set; }
    }

    /// <summary>
    /// Unlike the remote-settle IReceipt, it carries Lines as well as Type.
    /// </summary>
    public interface IReceipt
    {
        LineItem[] Lines { get; set; }
        ReceiptType Type { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Adds an int Amount to what the remote-settle version holds.
    /// </summary>
    public interface IRemoteStationBillResponse
    {
        int Amount { get; set; }
        Confirmation Confirmation { get; set; }
        string Currency { get; set; }
        bool PaymentMode { get; set; }
        void MapFromSource(object source);
    }

    public interface IRemoteStationList
    {
        string[] Stations { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// TypeRequest picks a ReportType, either XReport or ZReport, for the report request.
    /// </summary>
    public interface IReportIn
    {
        ReportType TypeRequest { get; set; }
        string TerminalId { get; set; }
    }

    /// <summary>
    /// Totals mix widths: CurrentSessionTotalRefund and the three previous-session totals are long,
    /// and the rest are int. A value copied into an int member has to fit the int range, which tops
    /// out at 2,147,483,647.
    /// </summary>
    public interface IReportOut
    {
        int CashBackTotal { get; set; }
        GrandTotal[] CurrentSessionIssuerTotals { get; set; }
        long CurrentSessionTotalRefund { get; set; }
        int CurrentSessionTotalSales { get; set; }
        int CurrentSessionTotals { get; set; }
        GrandTotal[] IssuerTotals { get; set; }
        LineItem[] Lines { get; set; }
        GrandTotal[] PreviousSessionIssuerTotals { get; set; }
        long PreviousSessionTotalRefund { get; set; }
        long PreviousSessionTotalSales { get; set; }
        long PreviousSessionTotals { get; set; }
        int RefundsTotal { get; set; }
        bool ReportIsValid { get; set; }
        int SalesTotal { get; set; }
        int Total { get; set; }
        TransactionSummary[] Transactions { get; set; }
        void MapFromSource(object source);
    }

    public interface ISendPrintRequest
    {
        string Buffer { get; set; }
        string TerminalId { get; set; }
    }

    public interface ISerialPortConfiguration
    {
        string Port { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Holds State and MapFromSource, whereas the remote-settle ISetSignatureState is empty.
    /// </summary>
    public interface ISetSignatureState
    {
        SignatureState State { get; set; }
        void MapFromSource(object source);
    }

    public interface ISetVoiceState
    {
        string Code { get; set; }
        VoiceState State { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Has the same member list as the remote-settle ISignatureDetails, including names such as
    /// Address1OfMerchant that differ from AddressOfMerchant1 in TransactionOut.
    /// </summary>
    public interface ISignatureDetails
    {
        string AccountNumber { get; set; }
        string AccountSequenceNumber { get; set; }
        string AcquireAckCode { get; set; }
        string Address1OfMerchant { get; set; }
        string Address2OfMerchant { get; set; }
        int Amount { get; set; }
        int AmountOfCash { get; set; }
        int AmountOfGratuity { get; set; }
        string ApplicationID { get; set; }
        string AuthCode { get; set; }
        CardVerificationMethod CardVerificationMethod { get; set; }
        string ChipCardFileName { get; set; }
        string ChipCardPreferredName { get; set; }
        decimal ConversionRate { get; set; }
        decimal ConversionRateExponent { get; set; }
        int ConvertedAmount { get; set; }
        decimal ConvertedAmountExponent { get; set; }
        string ConvertedMediumOfExchangeCode { get; set; }
        string DateOfExpiration { get; set; }
        string DateOfStart { get; set; }
        int DonationAmount { get; set; }
        string GemsNumber { get; set; }
        InputType InputType { get; set; }
        bool IsConvertedTransaction { get; set; }
        bool IsLoyaltyTransaction { get; set; }
        string MediumOfExchangeCode { get; set; }
        string MerchantID { get; set; }
        string Message { get; set; }
        string NameOfMerchant { get; set; }
        string PrimaryAccountNumber { get; set; }
        string PrimaryAccountNumberSequence { get; set; }
        string ReceiptID { get; set; }
        int RedeemedAmount { get; set; }
        string ReferenceReceipt { get; set; }
        int TotalAmount { get; set; }
        DateTime TransactionDate { get; set; }
        TransactionType Type { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Port is an int, whereas ISerialPortConfiguration uses a string.
    /// </summary>
    public interface ITCPPortConfiguration
    {
        int Port { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    public interface ITerminalConfiguration
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// dynamic is object to the runtime, so callers may pass any value. An implementation that
    /// reads members through it binds them only at run time, and a missing member then throws
    /// RuntimeBinderException at that point instead of failing to compile.
    /// </summary>
    public interface ITerminalObject
    {
        void MapFromSource(dynamic source);
    }

    /// <summary>
    /// Here the request base requires TerminalId as well, which the remote-settle ITerminalRequest
    /// does not.
    /// </summary>
    public interface ITerminalRequest
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Takes dynamic like ITerminalObject, while ITerminalRequest takes object.
    /// </summary>
    public interface ITerminalResponse
    {
        void MapFromSource(dynamic source);
    }

    /// <summary>
    /// Mirrors the service's TransactionDetails property for property, without MapFromSource.
    /// </summary>
    public interface ITransactionDetails
    {
        int CashMax { get; set; }
        int Max { get; set; }
        string MediumOfExchangeCode { get; set; }
        bool ReturnCashStatus { get; set; }
        bool Status { get; set; }
    }

    /// <summary>
    /// Joins request values (Note, TransactionID, TypeRequest, and Value1 to Value4 with their Info
    /// strings) and the response members of TransactionOut in one object. TerminalID is spelled as
    /// in TransactionOut rather than TerminalId, and a name match that compares exactly treats the
    /// two as different. The DiagnosticCodes and MessageID of TransactionOut have no member here.
    /// </summary>
    public interface ITransactionInOut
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
        decimal ConversionRate { get; set; }
        decimal ConversionRateExponent { get; set; }
        int ConvertedAmount { get; set; }
        decimal ConvertedAmountExponent { get; set; }
        string ConvertedMediumOfExchangeCode { get; set; }
        string DateOfExpiration { get; set; }
        string DateOfStart { get; set; }
        int DonationAmount { get; set; }
        string GemsNumber { get; set; }
        InputType InputType { get; set; }
        bool IsConvertedTransaction { get; set; }
        bool IsLoyaltyTransaction { get; set; }
        string MediumOfExchangeCode { get; set; }
        string MerchantID { get; set; }
        string MessageFromHost { get; set; }
        string NameOfCardScheme { get; set; }
        string NameOfMerchant { get; set; }
        string Note { get; set; }
        string PrimaryAccountNumber { get; set; }
        string PrimaryAccountNumberSequence { get; set; }
        string ReceiptID { get; set; }
        int RedeemedAmount { get; set; }
        string ReferenceReceipt { get; set; }
        string TerminalID { get; set; }
        int TotalAmount { get; set; }
        DateTime TransactionDate { get; set; }
        string TransactionID { get; set; }
        TransactionResponse TransactionResponse { get; set; }
        TransactionType TypeRequest { get; set; }
        TransactionType TypeResponse { get; set; }
        /// <summary>
        /// Value1 to Value4 each pair an int with an Info string; the remote-settle IValueIn lacks
        /// Value1.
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
    }

    /// <summary>
    /// Has the same members as the service's TransactionSummary, with no MapFromSource.
    /// </summary>
    public interface ITransactionSummary
    {
        string AuthCode { get; set; }
        int TransactionAmount { get; set; }
        string TransactionNumber { get; set; }
        TransactionResponse TransactionOutcome { get; set; }
    }

    /// <summary>
    /// Has the same four members as the remote-settle IVoiceServiceDetails.
    /// </summary>
    public interface IVoiceServiceDetails
    {
        string MerchantID { get; set; }
        string Message { get; set; }
        string PhoneNumber { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }
}
