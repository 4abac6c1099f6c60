/*
 * Exposes one process-wide connection to the remote-settlement terminal service. Subscribe
 * configures logging from the application settings, builds or rebuilds the duplex client around
 * the shared callback wrapper, and sends the subscription. SetCallback routes the service's
 * callbacks to the application's handler through that wrapper. Unsubscribe and Ping use the client
 * that Subscribe created, so they need a prior Subscribe call.
 */
using System;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using System.ServiceModel;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    public sealed class PS_Terminal_Link_RemoteSettleBridge : IPS_Terminal_Link_RemoteSettleBridge, IDisposable
    {
        private WrapperCallback_RemoteSettle _callback;
        private RemoteSettleTerminalServiceClient client;

        public bool Authenticated
        {
            get;
            set;
        }

        public static PS_Terminal_Link_RemoteSettleBridge Instance
        {
            get
            {
                return Nested_PS_Terminal_Link_RemoteSettleBridge.Instance;
            }
        }

        /// <summary>
        /// The callback wrapper is made once and outlives any rebuilt client, so a handler set
        /// through SetCallback stays registered across reconnects.
        /// </summary>
        private PS_Terminal_Link_RemoteSettleBridge()
        {
            _callback = new WrapperCallback_RemoteSettle();
        }

        public SubscriptionResultTypes Subscribe(AuthenticationDetails authenticationDetails, TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            SubscriptionResultTypes result = SubscriptionResultTypes.TerminalInitializationFailed;

            try
            {
                // Runs first so every later entry goes to the configured level and path. An
                // unknown level name throws here, and the outer catch then returns
                // TerminalInitializationFailed.
                Logging.Instance.Initalize(appConfig.LogLevel.ToString(), appConfig.PathToLog);
                Logging.Instance.Debug(string.Empty);
                if (string.IsNullOrEmpty(terminalConfig.TerminalId))
                {
                    terminalConfig.TerminalId = authenticationDetails.SerialNumber;
                }

                // An existing client is reused unless its channel has faulted, e.g. after a
                // communication error, in which case a new one is built.
                if (client == null || client.State == CommunicationState.Faulted)
                {
                    client = PS_Terminal_Utils.GetClient(_callback, appConfig.ServiceHostName);
                    _callback.Service = client;
                }

                try
                {
                    result = client.Subscribe(terminalConfig, appConfig);
                }
                catch (Exception ex)
                {
                    Logging.Instance.Error("Subscribe Call Failure: " + ex.ToString());
                }
                Logging.Instance.Debug("Terminal initialisation " + result.ToString());

                // Every other outcome the service reports collapses to Authorized, so callers see
                // only failed, already subscribed or authorized.
                if (result != SubscriptionResultTypes.TerminalInitializationFailed && result != SubscriptionResultTypes.AlreadySubscribed)
                {
                    result = SubscriptionResultTypes.Authorized;
                    Logging.Instance.Debug("Terminal authenticated " + result.ToString());
                }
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
            return client.Unsubscribe();
        }

        public void SetCallback(PS_Terminal_Link_RemoteSettle_Callback callback)
        {
            _callback.SetCallback(callback);
        }

        public void Ping()
        {
            client.Ping();
        }

        public void Dispose()
        {
        }

        private class Nested_PS_Terminal_Link_RemoteSettleBridge
        {
            internal static readonly PS_Terminal_Link_RemoteSettleBridge Instance = new PS_Terminal_Link_RemoteSettleBridge();

            /// <summary>
            /// The empty static constructor keeps the instance from being built before Instance is
            /// first read.
            /// </summary>
            static Nested_PS_Terminal_Link_RemoteSettleBridge() { }
        }
    }
}
