/*
 * Exposes the Retail bridge to COM clients, in the shape of the remote-settlement COM bridge:
 * each instance wires its own callback proxy into the shared bridge, maps the caller's objects
 * through MapToSource and the service's answers back through MapFromSource, and converts result
 * enums to the COM enums by name. An asynchronous client also gets each transaction's outcome
 * through PerformTransactionOutcome.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// No class interface is generated from these public methods, and the fixed Guid is the COM
    /// class id that clients create the object by, so changing it breaks existing registrations.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3c5e0d1a-8f7b-4d2e-9a61-2b7f4c8e5d90")]
    public class PS_Terminal_Link_ComRetailBridge
    {
        /// <summary>
        /// The process-wide Retail bridge: every COM instance holds this same object and its one
        /// service client, so a Subscribe or Unsubscribe through any instance applies to all of
        /// them.
        /// </summary>
        private readonly PS_Terminal_Link_RetailBridge _bridge;
        /// <summary>
        /// Created per COM instance; the SetCOMCallBack methods pass the client's callback objects
        /// to it, and PerformTransaction reports outcomes through it.
        /// </summary>
        private readonly TerminalCallbackCOMProxy _callback;

        public PS_Terminal_Link_ComRetailBridge()
        {
            _callback = new TerminalCallbackCOMProxy();
            _bridge = PS_Terminal_Link_RetailBridge.Instance;
            // Runs on every construction, so each new COM instance passes its own proxy to the
            // shared bridge's SetCallback.
            _bridge.SetCallback(_callback);
        }

        /// <summary>
        /// Goes through the member's name, e.g. a service value named AlreadySubscribed becomes the
        /// COM member AlreadySubscribed whatever either's number is; a name missing from T makes
        /// Enum.Parse throw ArgumentException, and a null value throws before any parsing.
        /// </summary>
        private static T ToCom<T>(object value)
        {
            return (T)Enum.Parse(typeof(T), value.ToString());
        }

        public SubscriptionResultTypes Subscribe(AuthenticationDetails authenticationDetails, TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            return ToCom<SubscriptionResultTypes>(_bridge.Subscribe(authenticationDetails.MapToSource(), terminalConfig.MapToSource(), appConfig.MapToSource()));
        }

        /// <summary>
        /// Forwards to the same bridge Subscribe as the overload above; only the configuration's
        /// type, and so which MapToSource runs, differs.
        /// </summary>
        public SubscriptionResultTypes SubscribeToTCPDevice(AuthenticationDetails authenticationDetails, TCPPortConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            return ToCom<SubscriptionResultTypes>(_bridge.Subscribe(authenticationDetails.MapToSource(), terminalConfig.MapToSource(), appConfig.MapToSource()));
        }

        public UnsubscribeResultTypes Unsubscribe()
        {
            return ToCom<UnsubscribeResultTypes>(_bridge.Unsubscribe());
        }

        public void Ping()
        {
            _bridge.Ping();
        }

        public void SetCOMCallBack(ITerminalCallbackComClient callback)
        {
            _callback.SetCOMCallBack(callback);
        }

        public void SetCOMCallBack(ITerminalCallbackComClientAsync callback)
        {
            _callback.SetCOMCallBack(callback);
        }

        public void Set1_1COMCallback(object callback)
        {
            _callback.Set1_1COMCallback(callback);
        }

        /// <summary>
        /// Shared by PerformTransaction, CheckTransaction and GetLastTransaction: a new COM
        /// TransactionOut is filled from the service's result by MapFromSource.
        /// </summary>
        private static TransactionOut ToCom(Service.TransactionOut source)
        {
            var transaction = new TransactionOut();
            transaction.MapFromSource(source);
            return transaction;
        }

        public TransactionOut PerformTransaction(TransactionIn transaction)
        {
            // If the bridge call or the mapping throws, the exception reaches the COM caller and
            // no outcome is sent.
            var result = ToCom(_bridge.PerformTransaction(transaction.MapToSource()));
            // Sent with Success whenever a result came back, and before returning, so the callback
            // and the caller receive the same TransactionOut object.
            _callback.PerformTransactionOutcome(Service.RequestStatus.Success, result);
            return result;
        }

        public RequestStatus CancelTransaction(CancelTransactionRequest request)
        {
            return ToCom<RequestStatus>(_bridge.CancelTransaction(request.MapToSource()));
        }

        public TransactionOut CheckTransaction(CheckTransactionRequest request)
        {
            return ToCom(_bridge.CheckTransaction(request.MapToSource()));
        }

        public TransactionOut GetLastTransaction(GetLastTransactionRequest request)
        {
            return ToCom(_bridge.GetLastTransaction(request.MapToSource()));
        }

        public DeviceStatus GetCurrentStatus(GetCurrentStatusRequest request)
        {
            return ToCom<DeviceStatus>(_bridge.GetCurrentStatus(request.MapToSource()));
        }

        public RequestStatus ConfigurePrint(ConfigurePrintRequest request)
        {
            return ToCom<RequestStatus>(_bridge.ConfigurePrint(request.MapToSource()));
        }

        public RequestStatus SendPrint(SendPrintRequest request)
        {
            return ToCom<RequestStatus>(_bridge.SendPrint(request.MapToSource()));
        }

        public ReportOut PerformReport(ReportIn report)
        {
            // The same build-then-map steps as ToCom, written out here for ReportOut.
            var result = new ReportOut();
            result.MapFromSource(_bridge.PerformReport(report.MapToSource()));
            return result;
        }
    }
}
