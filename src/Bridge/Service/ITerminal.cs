/*
 * The Retail service's contract, its duplex callback contract and the client the bridge uses to
 * reach it over net.tcp.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.Service
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [ServiceContract(Namespace = "http://ZENRIVAN.Terminal.Link", CallbackContract = typeof(IPS_Terminal_Link_Callback))]
    public interface ITerminal
    {
        /// <summary>
        /// None of these operations sets IsOneWay, so every call, even a void one, waits for the
        /// service's reply and throws on a fault or timeout. Subscribe answers with one of the
        /// three SubscriptionResultTypes values.
        /// </summary>
        [OperationContract]
        SubscriptionResultTypes Subscribe(TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig);

        [OperationContract]
        UnsubscribeResultTypes Unsubscribe();

        /// <summary>
        /// Ping carries no data and is still request-reply, so its only result is that it either
        /// returns or throws.
        /// </summary>
        [OperationContract]
        void Ping();

        /// <summary>
        /// PerformTransaction, CheckTransaction and GetLastTransaction all answer with the same
        /// TransactionOut shape, so a change to TransactionOut affects all three.
        /// </summary>
        [OperationContract]
        TransactionOut PerformTransaction(TransactionIn transaction);

        [OperationContract]
        RequestStatus CancelTransaction(CancelTransactionRequest request);

        [OperationContract]
        TransactionOut CheckTransaction(CheckTransactionRequest request);

        [OperationContract]
        TransactionOut GetLastTransaction(GetLastTransactionRequest request);

        [OperationContract]
        DeviceStatus GetCurrentStatus(GetCurrentStatusRequest request);

        [OperationContract]
        RequestStatus ConfigurePrint(ConfigurePrintRequest request);

        [OperationContract]
        RequestStatus SendPrint(SendPrintRequest request);

        [OperationContract]
        ReportOut PerformReport(ReportIn report);
    }

    /// <summary>
    /// Has no ServiceContract attribute of its own and becomes a contract only through
    /// CallbackContract on ITerminal. Every Action and ReplyAction is spelled out, so incoming
    /// callback messages are matched on these exact strings. They must equal what the service
    /// sends, and renaming this interface or one of its methods leaves them unchanged.
    /// </summary>
    public interface IPS_Terminal_Link_Callback
    {
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/ITerminal/PingBridge", ReplyAction = "http://ZENRIVAN.Terminal.Link/ITerminal/PingBridgeResponse")]
        bool PingBridge();

        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/ITerminal/VerifySignature", ReplyAction = "http://ZENRIVAN.Terminal.Link/ITerminal/VerifySignatureResponse")]
        SetSignatureState VerifySignature(SignatureDetails signatureDetails);

        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/ITerminal/VerifyVoiceService", ReplyAction = "http://ZENRIVAN.Terminal.Link/ITerminal/VerifyVoiceServiceResponse")]
        SetVoiceState VerifyVoiceService(VoiceServiceDetails voiceDetails);

        /// <summary>
        /// Though it returns void, the ReplyAction makes this a request-reply callback, so the
        /// service waits until the client's handler returns.
        /// </summary>
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/ITerminal/ReceivePrintRequest", ReplyAction = "http://ZENRIVAN.Terminal.Link/ITerminal/ReceivePrintRequestResponse")]
        void ReceivePrintRequest(PrintIn request);

        /// <summary>
        /// DeviceStatus here is the same enum that GetCurrentStatus returns, so a pushed status and
        /// a polled one can be compared directly.
        /// </summary>
        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/ITerminal/TerminalStatusReceived", ReplyAction = "http://ZENRIVAN.Terminal.Link/ITerminal/TerminalStatusReceivedResponse")]
        void TerminalStatusReceived(DeviceStatus status);

        [OperationContract(Action = "http://ZENRIVAN.Terminal.Link/ITerminal/SubscribeStatus", ReplyAction = "http://ZENRIVAN.Terminal.Link/ITerminal/SubscribeStatusResponse")]
        void SubscribeStatus(string comPort);
    }

    /// <summary>
    /// Adds no members; any type that implements it satisfies the callback contract through its
    /// base interface.
    /// </summary>
    public interface ITerminalCallback : IPS_Terminal_Link_Callback
    {
    }

    /// <summary>
    /// Client proxy: each ITerminal method forwards straight to Channel, the proxy that
    /// DuplexClientBase builds from the binding and address, with no retry or translation. Once a
    /// call fails with a communication error, the proxy enters the Faulted state and can no longer
    /// be used; it has to be aborted and replaced with a new TerminalClient.
    /// </summary>
    public class TerminalClient : DuplexClientBase<ITerminal>, ITerminal
    {
        /// <summary>
        /// callbackInstance wraps the object that receives the service's callbacks; that object has
        /// to implement IPS_Terminal_Link_Callback, or creating the channel fails.
        /// </summary>
        public TerminalClient(InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(callbackInstance, binding, remoteAddress)
        {
        }

        public SubscriptionResultTypes Subscribe(TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            // The first call on Channel opens the proxy if it is not open yet. This round trip
            // blocks until the service replies or the binding's send timeout passes.
            return Channel.Subscribe(terminalConfig, appConfig);
        }

        public UnsubscribeResultTypes Unsubscribe()
        {
            return Channel.Unsubscribe();
        }

        public void Ping()
        {
            Channel.Ping();
        }

        public TransactionOut PerformTransaction(TransactionIn transaction)
        {
            return Channel.PerformTransaction(transaction);
        }

        public RequestStatus CancelTransaction(CancelTransactionRequest request)
        {
            return Channel.CancelTransaction(request);
        }

        public TransactionOut CheckTransaction(CheckTransactionRequest request)
        {
            return Channel.CheckTransaction(request);
        }

        public TransactionOut GetLastTransaction(GetLastTransactionRequest request)
        {
            return Channel.GetLastTransaction(request);
        }

        public DeviceStatus GetCurrentStatus(GetCurrentStatusRequest request)
        {
            return Channel.GetCurrentStatus(request);
        }

        public RequestStatus ConfigurePrint(ConfigurePrintRequest request)
        {
            return Channel.ConfigurePrint(request);
        }

        public RequestStatus SendPrint(SendPrintRequest request)
        {
            return Channel.SendPrint(request);
        }

        public ReportOut PerformReport(ReportIn report)
        {
            return Channel.PerformReport(report);
        }
    }

    /// <summary>
    /// Enums marked DataContract with EnumMember travel as member names. Renaming a member breaks
    /// the other side, while reordering members does not. A name the receiver doesn't know makes
    /// deserialization fail.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum SubscriptionResultTypes { [EnumMember] Authorized, [EnumMember] AlreadySubscribed, [EnumMember] TerminalInitializationFailed }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum UnsubscribeResultTypes { [EnumMember] Unsubscribed, [EnumMember] NotSubscribed }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum DeviceStatus { [EnumMember] Connected, [EnumMember] Disconnected, [EnumMember] Busy }

    /// <summary>
    /// Name fixes the wire name, so the class can be renamed without breaking the contract. Members
    /// missing from an incoming message keep their defaults, so Buffer, Receipts and Status may
    /// arrive as null.
    /// </summary>
    [DataContract(Name = "PrintIn", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public class PrintIn : TerminalRequest
    {
        [DataMember] public string Buffer { get; set; }
        [DataMember] public Receipt[] Receipts { get; set; }
        [DataMember] public string Status { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum RequestStatus { [EnumMember] Success, [EnumMember] Failure }

    /// <summary>
    /// Mirrors the COM-side ITransactionDetails property for property.
    /// </summary>
    [DataContract(Name = "TransactionDetails", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public class TransactionDetails : TerminalRequest
    {
        [DataMember] public int CashMax { get; set; }
        [DataMember] public int Max { get; set; }
        [DataMember] public string MediumOfExchangeCode { get; set; }
        [DataMember] public bool ReturnCashStatus { get; set; }
        [DataMember] public bool Status { get; set; }
    }

    /// <summary>
    /// Members without an Order are serialized alphabetically, after those of the base class
    /// TerminalResponse. Adding a property changes the element order but leaves the names of
    /// existing members as they are.
    /// </summary>
    [DataContract(Name = "TransactionOut", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public class TransactionOut : TerminalResponse
    {
        [DataMember] public string AcquireAckCode { get; set; }
        [DataMember] public string AddressOfMerchant1 { get; set; }
        [DataMember] public string AddressOfMerchant2 { get; set; }
        [DataMember] public int Amount { get; set; }
        [DataMember] public int AmountOfCash { get; set; }
        [DataMember] public int AmountOfGratuity { get; set; }
        [DataMember] public string ApplicationID { get; set; }
        [DataMember] public string AuthCode { get; set; }
        [DataMember] public CardVerificationMethod CardVerificationMethod { get; set; }
        [DataMember] public string ChipCardFileName { get; set; }
        [DataMember] public string ChipCardPreferredName { get; set; }
        [DataMember] public decimal ConversionRate { get; set; }
        [DataMember] public decimal ConversionRateExponent { get; set; }
        [DataMember] public int ConvertedAmount { get; set; }
        [DataMember] public decimal ConvertedAmountExponent { get; set; }
        [DataMember] public string ConvertedMediumOfExchangeCode { get; set; }
        [DataMember] public string DateOfExpiration { get; set; }
        [DataMember] public string DateOfStart { get; set; }
        [DataMember] public int DiagnosticCodes { get; set; }
        [DataMember] public int DonationAmount { get; set; }
        [DataMember] public string GemsNumber { get; set; }
        [DataMember] public InputType InputType { get; set; }
        [DataMember] public bool IsConvertedTransaction { get; set; }
        [DataMember] public bool IsLoyaltyTransaction { get; set; }
        [DataMember] public string MediumOfExchangeCode { get; set; }
        [DataMember] public string MerchantID { get; set; }
        [DataMember] public string MessageFromHost { get; set; }
        [DataMember] public string MessageID { get; set; }
        [DataMember] public string NameOfCardScheme { get; set; }
        [DataMember] public string NameOfMerchant { get; set; }
        [DataMember] public string PrimaryAccountNumber { get; set; }
        [DataMember] public string PrimaryAccountNumberSequence { get; set; }
        [DataMember] public string ReceiptID { get; set; }
        [DataMember] public int RedeemedAmount { get; set; }
        [DataMember] public string ReferenceReceipt { get; set; }
        [DataMember] public string TerminalID { get; set; }
        [DataMember] public int TotalAmount { get; set; }
        /// <summary>
        /// If a message omits it, TransactionDate deserializes as DateTime.MinValue, the default
        /// for the struct.
        /// </summary>
        [DataMember] public DateTime TransactionDate { get; set; }
        [DataMember] public TransactionResponse TransactionResponse { get; set; }
        [DataMember] public TransactionType TypeResponse { get; set; }
    }
}
