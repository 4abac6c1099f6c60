using System;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    public sealed class PS_Terminal_Link_RemoteSettleBridge : IPS_Terminal_Link_RemoteSettleBridge, IDisposable
    {
        #region Instance Variable(s)
        private WrapperCallback_RemoteSettle _callback;
        private RemoteSettleTerminalServiceClient client;
        #endregion

        #region Public Member(s)
        public bool Authenticated { get; set; }
        #endregion

        #region Public Method(s)
        /// <summary>
        /// The PS_Terminal_Link_RemoteSettleBridge object as singleton object
        /// </summary>
        public static PS_Terminal_Link_RemoteSettleBridge Instance
        {
            get { return Nested_PS_Terminal_Link_RemoteSettleBridge.Instance; }
        }
        #endregion

        #region Constructor
        private PS_Terminal_Link_RemoteSettleBridge()
        {
            _callback = new WrapperCallback_RemoteSettle();
        }
        #endregion

        #region IPS_Terminal_Link Implementations
        public SubscriptionResultTypes Subscribe(AuthenticationDetails authenticationDetails, TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            SubscriptionResultTypes retType = SubscriptionResultTypes.TerminalInitializationFailed;
            try
            {
                Logging.Instance.Initalize(appConfig.LogLevel.ToString(), appConfig.PathToLog);
                Logging.Instance.Debug(string.Empty);

                if (string.IsNullOrEmpty(terminalConfig.TerminalId))
                {
                    terminalConfig.TerminalId = authenticationDetails.SerialNumber;
                }
                if (client == null || client.State == CommunicationState.Faulted)
                {
                    client = PS_Terminal_Utils.GetClient(_callback, appConfig.ServiceHostName);
                    _callback.Service = client;
                }
                try
                {
                    retType = client.Subscribe(terminalConfig, appConfig);
                }
                catch (Exception ex)
                {
                    Logging.Instance.Error("Subscribe Call Failure: " + ex.ToString());
                }

                Logging.Instance.Debug("Terminal initialisation " + retType.ToString());

                if (retType != SubscriptionResultTypes.TerminalInitializationFailed && retType != SubscriptionResultTypes.AlreadySubscribed)
                {
                    retType = SubscriptionResultTypes.Authorized;
                    Logging.Instance.Debug("Terminal authenticated " + retType.ToString());
                }
            }
            catch (Exception e)
            {
                Logging.Instance.Error("Subscribe Failure: " + e.ToString());
            }
            return retType;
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
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
        }
        #endregion

        #region Nested Supplementary Classes(s)
        private class Nested_PS_Terminal_Link_RemoteSettleBridge
        {
            internal static readonly PS_Terminal_Link_RemoteSettleBridge Instance;

            static Nested_PS_Terminal_Link_RemoteSettleBridge()
            {
                Instance = new PS_Terminal_Link_RemoteSettleBridge();
            }
        }
        #endregion
    }
}
