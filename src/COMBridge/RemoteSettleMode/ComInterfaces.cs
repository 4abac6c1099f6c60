/*
 * The interfaces of the COM-side remote-settlement classes: the values each class holds, and
 * MapFromSource, which copies them by name from another object.
 */
using System;
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    /// <summary>
    /// Has the same members as the retail IApplicationConfiguration, plus MapFromSource, which the
    /// retail one lacks.
    /// </summary>
    public interface IApplicationConfiguration
    {
        bool EnableAutoRecover { get; set; }
        Level LogLevel { get; set; }
        string PathToLog { get; set; }
        string ServiceHostName { get; set; }
        TerminalBrandType TerminalBrandType { get; set; }
        string TerminalId { get; set; }
        /// <summary>
        /// source is typed object, so the compiler checks nothing about it. Which names are copied,
        /// and what happens when one is missing, is up to the implementing class.
        /// </summary>
        void MapFromSource(object source);
    }

    /// <summary>
    /// Like most interfaces here, it carries TerminalId alongside its own values.
    /// </summary>
    public interface IAuthenticationDetails
    {
        string Password { get; set; }
        string SerialNumber { get; set; }
        string UserName { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    public interface ICheckTransactionRequest
    {
        TransactionType TransactionType { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// IsEnabled is the only setting besides TerminalId, the same pair that the retail
    /// IConfigurePrintRequest declares.
    /// </summary>
    public interface IConfigurePrintRequest
    {
        bool IsEnabled { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Shaped like the retail IReportOut, but every total is an int here, whereas IReportOut
    /// declares several as long. The GrandTotal arrays hold the service's decimal totals.
    /// </summary>
    public interface IEODReport
    {
        int CashBackTotal { get; set; }
        GrandTotal[] CurrentSessionIssuerTotals { get; set; }
        int CurrentSessionTotalRefund { get; set; }
        int CurrentSessionTotalSales { get; set; }
        int CurrentSessionTotals { get; set; }
        GrandTotal[] IssuerTotals { get; set; }
        LineItem[] Lines { get; set; }
        GrandTotal[] PreviousSessionIssuerTotals { get; set; }
        int PreviousSessionTotalRefund { get; set; }
        int PreviousSessionTotalSales { get; set; }
        int PreviousSessionTotals { get; set; }
        int RefundsTotal { get; set; }
        bool ReportIsValid { get; set; }
        int SalesTotal { get; set; }
        int Total { get; set; }
        TransactionSummary[] Transactions { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(Object source);
    }

    public interface IGetCurrentStatusRequest
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    public interface IGetLastTransactionRequest
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Refunds, Sales and Total are int, while the service's GrandTotal holds decimals, so a copy
    /// from it has to convert each value.
    /// </summary>
    public interface IGrandTotal
    {
        string CardScheme { get; set; }
        int Refunds { get; set; }
        int Sales { get; set; }
        int Total { get; set; }
        void MapFromSource(Object source);
    }

    public interface ILineItem
    {
        BarcodeType BarcodeType { get; set; }
        ContentType ContentType { get; set; }
        TextFormat[] Format { get; set; }
        GraphicType GraphicType { get; set; }
        int LineID { get; set; }
        int SortOrderId { get; set; }
        string Text { get; set; }
        void MapFromSource(Object source);
    }

    /// <summary>
    /// Holds only Type; the retail IReceipt also carries Lines.
    /// </summary>
    public interface IReceipt
    {
        ReceiptType Type { get; set; }
        void MapFromSource(object source);
    }

    public interface IReceiptRequest
    {
        string TerminalId { get; set; }
        void MapFromSource(Object source);
    }

    /// <summary>
    /// Currency and PaymentMode sit beside Confirmation; the retail IRemoteStationBillResponse also
    /// carries an int Amount.
    /// </summary>
    public interface IRemoteStationBillResponse
    {
        Confirmation Confirmation { get; set; }
        string Currency { get; set; }
        bool PaymentMode { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Declares nothing but MapFromSource; the retail IRemoteStationList adds a Stations array.
    /// </summary>
    public interface IRemoteStationList
    {
        void MapFromSource(object source);
    }

    public interface IRemoteStationListRequest
    {
        string ClerkID { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Names a station by StationID and a clerk by ClerkID, next to TerminalId; the list request
    /// has the clerk but no station.
    /// </summary>
    public interface IRemoteStationLockRequest
    {
        string ClerkID { get; set; }
        string StationID { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(Object source);
    }

    public interface ISendPrintRequest
    {
        string Buffer { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    public interface ISerialPortConfiguration
    {
        string Port { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(Object source);
    }

    /// <summary>
    /// Empty, with no MapFromSource, while the retail ISetSignatureState has State and
    /// MapFromSource. ISetVoiceState below also lacks MapFromSource here.
    /// </summary>
    public interface ISetSignatureState
    {
    }

    public interface ISetVoiceState
    {
        string Code { get; set; }
        VoiceState State { get; set; }
    }

    /// <summary>
    /// Has the same members as the retail ISignatureDetails. Several names differ from those of
    /// TransactionOut, for example Address1OfMerchant against AddressOfMerchant1 and Message
    /// against MessageFromHost, so those members don't line up by name with a TransactionOut.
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
    /// TransactionType is a string here, not the TransactionType enum that the request interfaces
    /// use, so a by-name copy between the two needs a conversion.
    /// </summary>
    public interface ISplitBillTransaction
    {
        string AuthCode { get; set; }
        int GratuityAmount { get; set; }
        string PaymentType { get; set; }
        string TransactionType { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// Port is an int here, while ISerialPortConfiguration names its port with a string.
    /// </summary>
    public interface ITCPPortConfiguration
    {
        int Port { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(Object source);
    }

    public interface ITerminalConfiguration
    {
        string TerminalId { get; set; }
        void MapFromSource(Object source);
    }

    public interface ITerminalRequest
    {
        void MapFromSource(object source);
    }

    /// <summary>
    /// Status reuses TransactionResponse, while TransactionType and PaymentType are plain strings,
    /// as in ISplitBillTransaction.
    /// </summary>
    public interface ITransactionFinalize
    {
        string AuthCode { get; set; }
        string Currency { get; set; }
        int GratuityAmount { get; set; }
        int InitialCovers { get; set; }
        InputType InputType { get; set; }
        bool IsSplitBill { get; set; }
        int OriginalAmount { get; set; }
        string PaymentType { get; set; }
        SplitBillTransaction[] SplitBillTransactions { get; set; }
        SplitType SplitType { get; set; }
        TransactionResponse Status { get; set; }
        string TransactionType { get; set; }
        int UnpaidAmount { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(Object source);
    }

    /// <summary>
    /// Has no MapFromSource, unlike most interfaces in this namespace.
    /// </summary>
    public interface ITransactionIn
    {
        string Currency { get; set; }
        string EPosNumber { get; set; }
        string Note { get; set; }
        string TransactionID { get; set; }
        TransactionType TypeRequest { get; set; }
        ValueIn ValueIn { get; set; }
        string TerminalId { get; set; }
    }

    public interface ITransactionSummary
    {
        string AuthCode { get; set; }
        int TransactionAmount { get; set; }
        string TransactionNumber { get; set; }
        TransactionResponse TransactionOutcome { get; set; }
        void MapFromSource(Object source);
    }

    /// <summary>
    /// Has Value1Info but no Value1, while Value2 to Value4 each pair an int with an Info string.
    /// The retail ITransactionInOut has all four ints.
    /// </summary>
    public interface IValueIn
    {
        string Value1Info { get; set; }
        int Value2 { get; set; }
        string Value2Info { get; set; }
        int Value3 { get; set; }
        string Value3Info { get; set; }
        int Value4 { get; set; }
        string Value4Info { get; set; }
        string TerminalId { get; set; }
    }

    /// <summary>
    /// Has the same four members as the retail IVoiceServiceDetails.
    /// </summary>
    public interface IVoiceServiceDetails
    {
        string MerchantID { get; set; }
        string Message { get; set; }
        string PhoneNumber { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
    }

    /// <summary>
    /// ITerminalObject, ITerminalRequest and ITerminalResponse declare only MapFromSource here; the
    /// retail ITerminalRequest also requires TerminalId.
    /// </summary>
    public interface ITerminalObject
    {
        void MapFromSource(object source);
    }

    public interface ITerminalResponse
    {
        void MapFromSource(object source);
    }
}
