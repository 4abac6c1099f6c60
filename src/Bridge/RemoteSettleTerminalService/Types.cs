/*
 * The remote-settlement service's contracts: the service and its callback, and the data contracts
 * and enums that cross between them. Enum values cross to the COM side by member name.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// A duplex contract: opening a channel to it needs a local implementation of the callback
    /// interface, through which the service calls the client. Subscribe carries only the two
    /// configurations; no AuthenticationDetails crosses this operation.
    /// </summary>
    [ServiceContract(Namespace = "http://ZENRIVAN.Terminal.Link", CallbackContract = typeof(IPS_Terminal_Link_RemoteSettle_Callback))]
    public interface IRemoteSettleTerminalService
    {
        /// <summary>
        /// Returns one of the three SubscriptionResultTypes members; when the service call fails,
        /// an exception reaches the caller instead of a value.
        /// </summary>
        [OperationContract]
        SubscriptionResultTypes Subscribe(TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig);

        [OperationContract]
        UnsubscribeResultTypes Unsubscribe();

        /// <summary>
        /// Not marked one-way, so even with no return value the caller waits for the service's
        /// reply.
        /// </summary>
        [OperationContract]
        void Ping();
    }

    /// <summary>
    /// The calls the service makes into the client. Each Action and ReplyAction is spelled out
    /// under the service contract's name, so messages match by these strings rather than by this
    /// interface's name; editing one string stops that operation from matching.
    /// </summary>
    public interface IPS_Terminal_Link_RemoteSettle_Callback
    {
        /// <summary>
        /// Request-reply: the service gets a bool back from the client.
        /// </summary>
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/PingBridge", ReplyAction = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/PingBridgeResponse")]
        bool PingBridge();

        /// <summary>
        /// Given a ClerkID, the client answers with a RemoteStationList whose Stations member is a
        /// string array.
        /// </summary>
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/GetRemoteStationList", ReplyAction = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/GetRemoteStationListResponse")]
        RemoteStationList GetRemoteStationList(RemoteStationListRequest request);

        /// <summary>
        /// Answered with a RemoteStationBillResponse holding amount, currency, confirmation and
        /// payment mode.
        /// </summary>
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationLock", ReplyAction = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationLockResponse")]
        RemoteStationBillResponse RemoteStationLock(RemoteStationLockRequest request);

        /// <summary>
        /// Takes the same request type as RemoteStationLock, so the same ClerkID and StationID pair
        /// is sent to unlock as to lock; the service still waits for the empty reply.
        /// </summary>
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationUnLock", ReplyAction = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationUnLockResponse")]
        void RemoteStationUnLock(RemoteStationLockRequest request);

        /// <summary>
        /// ReceiptRequest declares no members of its own, so the request carries only what
        /// TerminalRequest holds; the answer's Lines and Type make up the receipt.
        /// </summary>
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/GetReceipt", ReplyAction = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/GetReceiptResponse")]
        Receipt GetReceipt(ReceiptRequest request);

        /// <summary>
        /// Delivers a TransactionFinalize to the client; void, but with a reply action, so the
        /// service waits for the client to return.
        /// </summary>
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationOutcome", ReplyAction = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationOutcomeResponse")]
        void RemoteStationOutcome(TransactionFinalize outcome);

        /// <summary>
        /// Delivers an EODReport the same way.
        /// </summary>
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationEOD", ReplyAction = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationEODResponse")]
        void RemoteStationEOD(EODReport eodReport);
    }

    /// <summary>
    /// Adds no members: anything implementing it implements exactly the seven operations above.
    /// </summary>
    public interface IRemoteSettleTerminalServiceCallback : IPS_Terminal_Link_RemoteSettle_Callback
    {
    }

    /// <summary>
    /// Each enum is a data contract with every member marked EnumMember, so values travel as member
    /// names: reordering members changes their numbers but not the wire form, while renaming one
    /// breaks exchange with a peer still using the old name. TransactionType is used by
    /// CheckTransactionRequest, TransactionIn and SignatureDetails.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum TransactionType { [EnumMember] Sale, [EnumMember] Refund }

    /// <summary>
    /// Used as TransactionFinalize.Status and TransactionSummary.TransactionOutcome; a
    /// zero-initialized value reads as Approved.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum TransactionResponse { [EnumMember] Approved, [EnumMember] Declined, [EnumMember] Cancelled }

    /// <summary>
    /// Used by SignatureDetails and TransactionFinalize.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum InputType { [EnumMember] EMVContact, [EnumMember] EMVContactless, [EnumMember] MagneticStripe, [EnumMember] Manual }

    /// <summary>
    /// Used by SignatureDetails.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum CardVerificationMethod { [EnumMember] NonSignatureRequired, [EnumMember] SignatureRequired }

    /// <summary>
    /// Used by TransactionFinalize next to IsSplitBill and SplitBillTransactions; None is the first
    /// member and so the default.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum SplitType { [EnumMember] None, [EnumMember] Even, [EnumMember] Items, [EnumMember] Amount }

    /// <summary>
    /// SignatureState is carried by SetSignatureState; VoiceState below by SetVoiceState, and
    /// Confirmation by RemoteStationBillResponse.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum SignatureState { [EnumMember] Accepted, [EnumMember] NotAccepted }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum VoiceState { [EnumMember] Accepted, [EnumMember] NotAccepted }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum Confirmation { [EnumMember] Confirmed, [EnumMember] NotConfirmed }

    /// <summary>
    /// Used as Receipt.Type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum ReceiptType { [EnumMember] CustomerReceipt, [EnumMember] MerchantReceipt }

    /// <summary>
    /// A single member, so the only value this enum names is Default.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum TerminalBrandType { [EnumMember] Default }

    /// <summary>
    /// The same four names in the same order as the bridge's internal LogLevel, so a name-based
    /// conversion between the two finds every member.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum Level { [EnumMember] DEBUG, [EnumMember] INFO, [EnumMember] ERROR, [EnumMember] FATAL }

    /// <summary>
    /// LineItem.Format is an array of these, so one line can list several formats.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum TextFormat { [EnumMember] Normal, [EnumMember] Bold }

    /// <summary>
    /// ContentType, BarcodeType and GraphicType below describe a LineItem; BarcodeType and
    /// GraphicType start with None, which is therefore their default.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum ContentType { [EnumMember] Text, [EnumMember] Barcode, [EnumMember] Graphic }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum BarcodeType { [EnumMember] None, [EnumMember] Code128 }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum GraphicType { [EnumMember] None, [EnumMember] Logo }

    /// <summary>
    /// Authorized is the first member, so an unset or zeroed value of this type reads as
    /// Authorized, not as a failure.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum SubscriptionResultTypes { [EnumMember] Authorized, [EnumMember] AlreadySubscribed, [EnumMember] TerminalInitializationFailed }

    /// <summary>
    /// Likewise an unset value reads as Unsubscribed.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum UnsubscribeResultTypes { [EnumMember] Unsubscribed, [EnumMember] NotSubscribed }

    [DataContract(Name = "TerminalResponse", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class TerminalResponse : TerminalObject
    {
    }

    [DataContract(Name = "SetVoiceState", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class SetVoiceState : TerminalResponse
    {
        /// <summary>
        /// Members have no Order, so the serializer writes them alphabetically within each class,
        /// base class members first; the properties throughout are listed in that order, and a new
        /// member takes its alphabetical place.
        /// </summary>
        [DataMember] public string Code { get; set; }
        [DataMember] public VoiceState State { get; set; }
    }

    [DataContract(Name = "SetSignatureState", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class SetSignatureState : TerminalResponse
    {
        [DataMember] public SignatureState State { get; set; }
    }

    [DataContract(Name = "RemoteStationBillResponse", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class RemoteStationBillResponse : TerminalResponse
    {
        /// <summary>
        /// Amounts here and throughout are int, at most 2,147,483,647, with no unit given by the
        /// type.
        /// </summary>
        [DataMember] public int Amount { get; set; }
        [DataMember] public Confirmation Confirmation { get; set; }
        [DataMember] public string Currency { get; set; }
        [DataMember] public bool PaymentMode { get; set; }
    }

    [DataContract(Name = "RemoteStationList", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class RemoteStationList : TerminalResponse
    {
        /// <summary>
        /// A Stations member missing from an incoming message leaves the array null, not empty.
        /// </summary>
        [DataMember] public string[] Stations { get; set; }
    }

    [DataContract(Name = "Receipt", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class Receipt : TerminalResponse
    {
        /// <summary>
        /// The same LineItem type also makes up EODReport.Lines.
        /// </summary>
        [DataMember] public LineItem[] Lines { get; set; }
        [DataMember] public ReceiptType Type { get; set; }
    }

    [DataContract(Name = "SplitBillTransaction", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class SplitBillTransaction : TerminalObject
    {
        /// <summary>
        /// PaymentType and TransactionType are free strings here, not the TransactionType enum, so
        /// no set of allowed values is enforced on them.
        /// </summary>
        [DataMember] public int Amount { get; set; }
        [DataMember] public int GratuityAmount { get; set; }
        [DataMember] public string PaymentType { get; set; }
        [DataMember] public string TransactionType { get; set; }
    }

    [DataContract(Name = "TerminalConfiguration", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class TerminalConfiguration : TerminalRequest
    {
    }

    [DataContract(Name = "SerialPortConfiguration", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class SerialPortConfiguration : TerminalConfiguration
    {
        /// <summary>
        /// Both port configurations derive from TerminalConfiguration but declare Port differently:
        /// a string here, an int for TCP.
        /// </summary>
        [DataMember] public string Port { get; set; }
    }

    [DataContract(Name = "TCPPortConfiguration", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class TCPPortConfiguration : TerminalConfiguration
    {
        [DataMember] public int Port { get; set; }
    }

    [DataContract(Name = "AuthenticationDetails", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class AuthenticationDetails : TerminalRequest
    {
        [DataMember] public string Password { get; set; }
        [DataMember] public string SerialNumber { get; set; }
        [DataMember] public string UserName { get; set; }
    }

    [DataContract(Name = "CheckTransactionRequest", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class CheckTransactionRequest : TerminalRequest
    {
        /// <summary>
        /// Chooses Sale or Refund; left unset it is Sale, the first member.
        /// </summary>
        [DataMember] public TransactionType TransactionType { get; set; }
    }

    [DataContract(Name = "GetLastTransactionRequest", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class GetLastTransactionRequest : TerminalRequest
    {
    }

    [DataContract(Name = "GetCurrentStatusRequest", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class GetCurrentStatusRequest : TerminalRequest
    {
    }

    [DataContract(Name = "SendPrintRequest", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class SendPrintRequest : TerminalRequest
    {
        [DataMember] public string Buffer { get; set; }
    }

    [DataContract(Name = "ConfigurePrintRequest", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class ConfigurePrintRequest : TerminalRequest
    {
        /// <summary>
        /// Omitted or unset, it is false.
        /// </summary>
        [DataMember] public bool IsEnabled { get; set; }
    }

    [DataContract(Name = "RemoteStationListRequest", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class RemoteStationListRequest : TerminalRequest
    {
        /// <summary>
        /// Lists are requested per clerk; locking also needs the StationID.
        /// </summary>
        [DataMember] public string ClerkID { get; set; }
    }

    [DataContract(Name = "RemoteStationLockRequest", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class RemoteStationLockRequest : TerminalRequest
    {
        [DataMember] public string ClerkID { get; set; }
        [DataMember] public string StationID { get; set; }
    }

    [DataContract(Name = "ReceiptRequest", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class ReceiptRequest : TerminalRequest
    {
    }

    [DataContract(Name = "ValueIn", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class ValueIn : TerminalRequest
    {
        /// <summary>
        /// Four amount and text pairs; TransactionIn carries one as its ValueIn, which is null when
        /// absent from the message.
        /// </summary>
        [DataMember] public int Value1 { get; set; }
        [DataMember] public string Value1Info { get; set; }
        [DataMember] public int Value2 { get; set; }
        [DataMember] public string Value2Info { get; set; }
        [DataMember] public int Value3 { get; set; }
        [DataMember] public string Value3Info { get; set; }
        [DataMember] public int Value4 { get; set; }
        [DataMember] public string Value4Info { get; set; }
    }

    [DataContract(Name = "TransactionIn", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class TransactionIn : TerminalRequest
    {
        /// <summary>
        /// Currency is free text here, as in RemoteStationBillResponse and TransactionFinalize.
        /// </summary>
        [DataMember] public string Currency { get; set; }
        [DataMember] public string EPosNumber { get; set; }
        [DataMember] public string Note { get; set; }
        [DataMember] public string TransactionID { get; set; }
        [DataMember] public TransactionType TypeRequest { get; set; }
        [DataMember] public ValueIn ValueIn { get; set; }
    }

    [DataContract(Name = "VoiceServiceDetails", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class VoiceServiceDetails : TerminalRequest
    {
        [DataMember] public string MerchantID { get; set; }
        [DataMember] public string Message { get; set; }
        [DataMember] public string PhoneNumber { get; set; }
    }

    [DataContract(Name = "SignatureDetails", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class SignatureDetails : TerminalRequest
    {
        [DataMember] public string AccountNumber { get; set; }
        [DataMember] public string AccountSequenceNumber { get; set; }
        [DataMember] public string AcquireAckCode { get; set; }
        [DataMember] public string Address1OfMerchant { get; set; }
        [DataMember] public string Address2OfMerchant { get; set; }
        [DataMember] public int Amount { get; set; }
        [DataMember] public int AmountOfCash { get; set; }
        [DataMember] public int AmountOfGratuity { get; set; }
        [DataMember] public string ApplicationID { get; set; }
        [DataMember] public string AuthCode { get; set; }
        [DataMember] public CardVerificationMethod CardVerificationMethod { get; set; }
        [DataMember] public string ChipCardFileName { get; set; }
        [DataMember] public string ChipCardPreferredName { get; set; }
        /// <summary>
        /// ConversionRate and both exponents are decimal while ConvertedAmount stays int; nothing
        /// in this type applies the exponents to the amounts.
        /// </summary>
        [DataMember] public decimal ConversionRate { get; set; }
        [DataMember] public decimal ConversionRateExponent { get; set; }
        [DataMember] public int ConvertedAmount { get; set; }
        [DataMember] public decimal ConvertedAmountExponent { get; set; }
        [DataMember] public string ConvertedMediumOfExchangeCode { get; set; }
        [DataMember] public string DateOfExpiration { get; set; }
        [DataMember] public string DateOfStart { get; set; }
        [DataMember] public int DonationAmount { get; set; }
        [DataMember] public string GemsNumber { get; set; }
        [DataMember] public InputType InputType { get; set; }
        [DataMember] public bool IsConvertedTransaction { get; set; }
        [DataMember] public bool IsLoyaltyTransaction { get; set; }
        [DataMember] public string MediumOfExchangeCode { get; set; }
        [DataMember] public string MerchantID { get; set; }
        [DataMember] public string Message { get; set; }
        [DataMember] public string NameOfMerchant { get; set; }
        [DataMember] public string PrimaryAccountNumber { get; set; }
        [DataMember] public string PrimaryAccountNumberSequence { get; set; }
        [DataMember] public string ReceiptID { get; set; }
        [DataMember] public int RedeemedAmount { get; set; }
        [DataMember] public string ReferenceReceipt { get; set; }
        [DataMember] public int TotalAmount { get; set; }
        /// <summary>
        /// TransactionDate is a DateTime, so the serializer also carries its Kind, and an unset
        /// value is DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime TransactionDate { get; set; }
        [DataMember] public TransactionType Type { get; set; }
    }

    [DataContract(Name = "TransactionFinalize", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class TransactionFinalize : TerminalRequest
    {
        /// <summary>
        /// OriginalAmount, GratuityAmount and UnpaidAmount are separate ints; nothing in this type
        /// checks that they agree with each other or with the split entries.
        /// </summary>
        [DataMember] public string AuthCode { get; set; }
        [DataMember] public string Currency { get; set; }
        [DataMember] public int GratuityAmount { get; set; }
        [DataMember] public int InitialCovers { get; set; }
        [DataMember] public InputType InputType { get; set; }
        [DataMember] public bool IsSplitBill { get; set; }
        [DataMember] public int OriginalAmount { get; set; }
        [DataMember] public string PaymentType { get; set; }
        /// <summary>
        /// With IsSplitBill and SplitType describing the split, each SplitBillTransaction carries
        /// its own amount, gratuity and payment type.
        /// </summary>
        [DataMember] public SplitBillTransaction[] SplitBillTransactions { get; set; }
        [DataMember] public SplitType SplitType { get; set; }
        /// <summary>
        /// Status holds the TransactionResponse; TransactionType, unlike in the request types, is a
        /// string.
        /// </summary>
        [DataMember] public TransactionResponse Status { get; set; }
        [DataMember] public string TransactionType { get; set; }
        [DataMember] public int UnpaidAmount { get; set; }
    }

    [DataContract(Name = "EODReport", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class EODReport : TerminalRequest
    {
        /// <summary>
        /// Totals appear as ints for the current session, the previous session and without a
        /// session prefix, the first two and IssuerTotals each with a GrandTotal array;
        /// Transactions lists TransactionSummary entries.
        /// </summary>
        [DataMember] public int CashBackTotal { get; set; }
        [DataMember] public GrandTotal[] CurrentSessionIssuerTotals { get; set; }
        [DataMember] public int CurrentSessionTotalRefund { get; set; }
        [DataMember] public int CurrentSessionTotalSales { get; set; }
        [DataMember] public int CurrentSessionTotals { get; set; }
        [DataMember] public GrandTotal[] IssuerTotals { get; set; }
        [DataMember] public LineItem[] Lines { get; set; }
        [DataMember] public GrandTotal[] PreviousSessionIssuerTotals { get; set; }
        [DataMember] public int PreviousSessionTotalRefund { get; set; }
        [DataMember] public int PreviousSessionTotalSales { get; set; }
        [DataMember] public int PreviousSessionTotals { get; set; }
        [DataMember] public int RefundsTotal { get; set; }
        /// <summary>
        /// A plain flag; the totals are sent whether it is true or false.
        /// </summary>
        [DataMember] public bool ReportIsValid { get; set; }
        [DataMember] public int SalesTotal { get; set; }
        [DataMember] public int Total { get; set; }
        [DataMember] public TransactionSummary[] Transactions { get; set; }
    }

    [DataContract(Name = "LineItem", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class LineItem
    {
        /// <summary>
        /// LineItem, GrandTotal and TransactionSummary derive from no base type, unlike the request
        /// and response types.
        /// </summary>
        [DataMember] public BarcodeType BarcodeType { get; set; }
        [DataMember] public ContentType ContentType { get; set; }
        [DataMember] public TextFormat[] Format { get; set; }
        [DataMember] public GraphicType GraphicType { get; set; }
        [DataMember] public int LineID { get; set; }
        [DataMember] public int SortOrderId { get; set; }
        [DataMember] public string Text { get; set; }
    }

    [DataContract(Name = "GrandTotal", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class GrandTotal
    {
        /// <summary>
        /// Nothing here enforces any relation between Refunds, Sales and Total for a CardScheme.
        /// </summary>
        [DataMember] public string CardScheme { get; set; }
        [DataMember] public int Refunds { get; set; }
        [DataMember] public int Sales { get; set; }
        [DataMember] public int Total { get; set; }
    }

    [DataContract(Name = "TransactionSummary", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public partial class TransactionSummary
    {
        /// <summary>
        /// TransactionNumber and AuthCode are strings; TransactionOutcome reuses
        /// TransactionResponse, so an unset outcome reads as Approved.
        /// </summary>
        [DataMember] public string AuthCode { get; set; }
        [DataMember] public int TransactionAmount { get; set; }
        [DataMember] public string TransactionNumber { get; set; }
        [DataMember] public TransactionResponse TransactionOutcome { get; set; }
    }
}
