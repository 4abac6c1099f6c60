/*
 * The COM interfaces through which callers reach the remote-settlement classes.
 */
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// Dual interfaces such as this one let COM callers bind early through the vtable or late
    /// through IDispatch; the properties hold the configuration, and MapToSource returns it as the
    /// service's ApplicationConfiguration.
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
        /// Unlike the other mapped interfaces in this namespace, this one declares no
        /// MapToEmptySource.
        /// </summary>
        RemoteSettleTerminalService.ApplicationConfiguration MapToSource();
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConfigurePrintRequest
    {
        bool IsEnabled { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.ConfigurePrintRequest MapToSource();
        object MapToEmptySource(object source);
    }

    /// <summary>
    /// End-of-day figures passed to RemoteStationEOD. Every total here is an int, including the
    /// refund and previous-session totals that the Retail report holds as long.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEODReport
    {
        int CashBackTotal { get; set; }
        /// <summary>
        /// Issuer totals come as GrandTotal wrappers: one for the current session, one for the
        /// previous session and one overall.
        /// </summary>
        IIssuerTotalsWrapper CurrentSessionIssuerTotals { get; set; }
        int CurrentSessionTotalRefund { get; set; }
        int CurrentSessionTotalSales { get; set; }
        int CurrentSessionTotals { get; set; }
        IIssuerTotalsWrapper IssuerTotals { get; set; }
        ILinesWrapper Lines { get; set; }
        IIssuerTotalsWrapper PreviousSessionIssuerTotals { get; set; }
        int PreviousSessionTotalRefund { get; set; }
        int PreviousSessionTotalSales { get; set; }
        int PreviousSessionTotals { get; set; }
        int RefundsTotal { get; set; }
        bool ReportIsValid { get; set; }
        int SalesTotal { get; set; }
        int Total { get; set; }
        ITransactionsWrapper Transactions { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.EODReport MapToSource();
        object MapToEmptySource( object source );
    }

    /// <summary>
    /// Generic collections cannot be exposed to COM, so each wrapper offers a plain Add and a
    /// ToArray that returns an array; Program counts items with ToArray().Length.
    /// </summary>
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
        RemoteSettleTerminalService.GetCurrentStatusRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGetLastTransactionRequest
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.GetLastTransactionRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGrandTotal
    {
        /// <summary>
        /// Per-scheme totals are int here, whereas the Retail GrandTotal uses decimal.
        /// </summary>
        string CardScheme { get; set; }
        int Refunds { get; set; }
        int Sales { get; set; }
        int Total { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.GrandTotal MapToSource();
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
        IFormatWrapper Format { get; set; }
        GraphicType GraphicType { get; set; }
        int LineID { get; set; }
        int SortOrderId { get; set; }
        string Text { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.LineItem MapToSource();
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
    public interface IPS_Terminal_Link_RemoteSettleBridge
    {
        /// <summary>
        /// Subscribe takes a general TerminalConfiguration and SubscribeToTCPDevice takes a
        /// TCPPortConfiguration with a port number; both return a SubscriptionResultTypes, whose
        /// members include AlreadySubscribed.
        /// </summary>
        SubscriptionResultTypes Subscribe(AuthenticationDetails authenticationDetails, TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig);
        SubscriptionResultTypes SubscribeToTCPDevice(AuthenticationDetails authenticationDetails, TCPPortConfiguration terminalConfig, ApplicationConfiguration appConfig);
        UnsubscribeResultTypes Unsubscribe();
        void Ping();
        /// <summary>
        /// SetCallback takes the typed RemoteSettle callback, and Program calls it before
        /// SubscribeToTCPDevice; Set1_1COMCallback takes a plain object, so its argument's type is
        /// not checked at compile time.
        /// </summary>
        void SetCallback(IRemoteSettleComCallback callback);
        void Set1_1COMCallback(object callback);
    }

    /// <summary>
    /// Declares no members, so a caller bound to this interface sees nothing; the Type and Lines
    /// that Tables sets on Receipt are reached only through the class.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IReceipt
    {
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IReceiptRequest
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.ReceiptRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRemoteStationList
    {
        /// <summary>
        /// Tables fills this with one string per station ID.
        /// </summary>
        IStationsWrapper Stations { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.RemoteStationList MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRemoteStationListRequest
    {
        /// <summary>
        /// Apart from TerminalId, ClerkID is the only field of the station-list request.
        /// </summary>
        string ClerkID { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.RemoteStationListRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISendPrintRequest
    {
        string Buffer { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.SendPrintRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISerialPortConfiguration
    {
        /// <summary>
        /// Port is a string here, while Port in the TCP configuration is an int.
        /// </summary>
        string Port { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.SerialPortConfiguration MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISetSignatureState
    {
        /// <summary>
        /// Qualified to name the RemoteSettle copy of SignatureState, the same type the unqualified
        /// name would reach inside this namespace.
        /// </summary>
        COM.RemoteSettle.SignatureState State { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.SetSignatureState MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISetVoiceState
    {
        string Code { get; set; }
        /// <summary>
        /// VoiceState has no RemoteSettle copy, so this resolves to the enum in Bridge.COM.
        /// </summary>
        VoiceState State { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.SetVoiceState MapToSource();
        object MapToEmptySource(object source);
    }

    /// <summary>
    /// Declares no members, like IReceipt.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISignatureDetails
    {
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISplitBillTransaction
    {
        int Amount { get; set; }
        int GratuityAmount { get; set; }
        /// <summary>
        /// PaymentType and TransactionType are strings here, not the TransactionType enum.
        /// </summary>
        string PaymentType { get; set; }
        string TransactionType { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.SplitBillTransaction MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISplitBillTransactionsWrapper
    {
        /// <summary>
        /// The parameter is named format but takes a SplitBillTransaction.
        /// </summary>
        void Add(SplitBillTransaction format);
        SplitBillTransaction[] ToArray();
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
        /// Port number for TCP subscriptions; Program uses 9242 for RemoteSettle.
        /// </summary>
        int Port { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.TCPPortConfiguration MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITerminalConfiguration
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.TerminalConfiguration MapToSource();
        object MapToEmptySource(object source);
    }

    /// <summary>
    /// ITerminalObject and ITerminalResponse declare only the mapping methods, with no properties
    /// of their own.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITerminalObject
    {
        void MapFromSource(object source);
        RemoteSettleTerminalService.TerminalObject MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITerminalRequest
    {
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.TerminalRequest MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITerminalResponse
    {
        void MapFromSource(object source);
        RemoteSettleTerminalService.TerminalResponse MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionFinalize
    {
        /// <summary>
        /// The settled transaction passed to RemoteStationOutcome; Tables prints its Status, which
        /// uses the shared TransactionResponse enum, together with UnpaidAmount.
        /// </summary>
        string AuthCode { get; set; }
        string Currency { get; set; }
        int GratuityAmount { get; set; }
        int InitialCovers { get; set; }
        InputType InputType { get; set; }
        /// <summary>
        /// IsSplitBill, SplitType and SplitBillTransactions belong together; SplitType's first
        /// member, None, is its value 0.
        /// </summary>
        bool IsSplitBill { get; set; }
        int OriginalAmount { get; set; }
        string PaymentType { get; set; }
        ISplitBillTransactionsWrapper SplitBillTransactions { get; set; }
        SplitType SplitType { get; set; }
        TransactionResponse Status { get; set; }
        string TransactionType { get; set; }
        int UnpaidAmount { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.TransactionFinalize MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionSummary
    {
        string AuthCode { get; set; }
        int TransactionAmount { get; set; }
        string TransactionNumber { get; set; }
        TransactionResponse TransactionOutcome { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.TransactionSummary MapToSource();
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
        /// Up to four values, each with a text Info field; this copy also carries TerminalId, which
        /// the Retail IValueIn does not.
        /// </summary>
        int Value1 { get; set; }
        string Value1Info { get; set; }
        int Value2 { get; set; }
        string Value2Info { get; set; }
        int Value3 { get; set; }
        string Value3Info { get; set; }
        int Value4 { get; set; }
        string Value4Info { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.ValueIn MapToSource();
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
        RemoteSettleTerminalService.VoiceServiceDetails MapToSource();
        object MapToEmptySource(object source);
    }

    /// <summary>
    /// Tables implements this interface: the three methods with return values answer the terminal,
    /// and the three void methods receive unlock, outcome and end-of-day notices.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRemoteSettleComCallback
    {
        /// <summary>
        /// Parameter and return types are the classes, not their interfaces.
        /// </summary>
        RemoteStationList GetRemoteStationList(RemoteStationListRequest request);
        RemoteStationBillResponse RemoteStationLock(RemoteStationLockRequest request);
        void RemoteStationUnLock(RemoteStationLockRequest request);
        Receipt GetReceipt(ReceiptRequest request);
        void RemoteStationOutcome(TransactionFinalize outcome);
        void RemoteStationEOD(EODReport eodReport);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAuthenticationDetails
    {
        /// <summary>
        /// Program fills only SerialNumber and UserName.
        /// </summary>
        string Password { get; set; }
        string SerialNumber { get; set; }
        string UserName { get; set; }
        string TerminalId { get; set; }
        void MapFromSource(object source);
        RemoteSettleTerminalService.AuthenticationDetails MapToSource();
        object MapToEmptySource(object source);
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRemoteStationBillResponse
    {
        /// <summary>
        /// Tables sets Amount, Currency and Confirmation through the COMBridge mapping and leaves
        /// PaymentMode unset.
        /// </summary>
        int Amount { get; set; }
        /// <summary>
        /// Inside this namespace, Confirmation resolves to the RemoteSettle copy, not to the one in
        /// Bridge.COM.
        /// </summary>
        Confirmation Confirmation { get; set; }
        string Currency { get; set; }
        bool PaymentMode { get; set; }
        /// <summary>
        /// Program passes this a COMBridge RemoteStationBillResponse; the object parameter lets a
        /// single signature accept any source type.
        /// </summary>
        void MapFromSource(object source);
        RemoteSettleTerminalService.RemoteStationBillResponse MapToSource();
        object MapToEmptySource(object source);
    }
}
