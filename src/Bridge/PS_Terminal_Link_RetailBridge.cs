/*
 * Exposes one process-wide connection to the Retail terminal service, in the shape of the
 * remote-settlement bridge: Subscribe configures logging, builds or rebuilds the duplex client
 * around the shared callback wrapper and sends the subscription; the other calls use that client.
 */
using System;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    /// <summary>
    /// Sealed with a private constructor, so Instance is the only object; all callers share its
    /// client, its callback wrapper and its last subscription record.
    /// </summary>
    public sealed class PS_Terminal_Link_RetailBridge
    {
        /// <summary>
        /// The one callback wrapper for the process: every client Subscribe builds is given this
        /// same object, and SetCallback passes callbacks to it whichever client is current.
        /// </summary>
        private readonly WrapperCallback_Retail _callback = new WrapperCallback_Retail();
        /// <summary>
        /// Null until the first Subscribe; every call except Subscribe and SetCallback uses it
        /// without a check, so Subscribe must run first.
        /// </summary>
        private TerminalClient client;
        /// <summary>
        /// Holds the last Subscribe's result and inputs; it is written even when the service call
        /// threw, with Status then TerminalInitializationFailed.
        /// </summary>
        private SubscribeIndex _subscription;

        public static PS_Terminal_Link_RetailBridge Instance { get; } = new PS_Terminal_Link_RetailBridge();

        private PS_Terminal_Link_RetailBridge()
        {
        }

        public SubscriptionResultTypes Subscribe(AuthenticationDetails authenticationDetails, TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            // Returned unless the service call succeeds, so any failure inside reads as
            // TerminalInitializationFailed.
            SubscriptionResultTypes result = SubscriptionResultTypes.TerminalInitializationFailed;
            try
            {
                // Logging is configured on every Subscribe from the application configuration,
                // with the level passed by its name.
                Logging.Instance.Initalize(appConfig.LogLevel.ToString(), appConfig.PathToLog);
                Logging.Instance.Debug(string.Empty);
                // A blank TerminalId is filled from the serial number before the configuration is
                // sent and recorded.
                if (string.IsNullOrEmpty(terminalConfig.TerminalId))
                {
                    terminalConfig.TerminalId = authenticationDetails.SerialNumber;
                }
                // The client is kept across calls and rebuilt only when absent or Faulted; a
                // rebuild also points the wrapper at the new client.
                if (client == null || client.State == CommunicationState.Faulted)
                {
                    client = PS_Terminal_Utils.GetClient(_callback, appConfig.ServiceHostName);
                    _callback.Service = client;
                }
                // A failing service call is only logged here, so the record below is still
                // written; earlier failures, such as building the client, skip to the outer catch
                // and leave the previous record.
                try
                {
                    result = client.Subscribe(terminalConfig, appConfig);
                }
                catch (Exception ex)
                {
                    Logging.Instance.Error("Subscribe Call Failure: " + ex.ToString());
                }
                _subscription = new SubscribeIndex { Status = result, AuthDetails = authenticationDetails, TerminalConfig = terminalConfig, ApplicationConfig = appConfig };
            }
            catch (Exception ex)
            {
                Logging.Instance.Error("Subscribe Failure: " + ex.ToString());
            }
            return result;
        }

        public UnsubscribeResultTypes Unsubscribe()
        {
            Logging.Instance.Debug(string.Empty);
            // Unlike Subscribe, this and the calls below go straight to the client and let its
            // exceptions reach the caller.
            return client.Unsubscribe();
        }

        public void SetCallback(PS_Terminal_Link_Callback callback)
        {
            _callback.SetCallBack(callback);
        }

        public void Ping()
        {
            client.Ping();
        }

        public TransactionOut PerformTransaction(TransactionIn transaction)
        {
            return client.PerformTransaction(transaction);
        }

        public RequestStatus CancelTransaction(CancelTransactionRequest request)
        {
            return client.CancelTransaction(request);
        }

        public TransactionOut CheckTransaction(CheckTransactionRequest request)
        {
            return client.CheckTransaction(request);
        }

        public TransactionOut GetLastTransaction(GetLastTransactionRequest request)
        {
            return client.GetLastTransaction(request);
        }

        public DeviceStatus GetCurrentStatus(GetCurrentStatusRequest request)
        {
            return client.GetCurrentStatus(request);
        }

        public RequestStatus ConfigurePrint(ConfigurePrintRequest request)
        {
            return client.ConfigurePrint(request);
        }

        public RequestStatus SendPrint(SendPrintRequest request)
        {
            return client.SendPrint(request);
        }

        public ReportOut PerformReport(ReportIn report)
        {
            return client.PerformReport(report);
        }
    }
}
