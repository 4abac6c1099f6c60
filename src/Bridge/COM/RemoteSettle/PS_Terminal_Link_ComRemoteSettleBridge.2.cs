using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [ComVisible(true)]
    [Guid("4123ba0f-76b2-4ac6-ba24-99e669a1c5a6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PS_Terminal_Link_ComRemoteSettleBridge : IPS_Terminal_Link_RemoteSettleBridge
    {
        private PS_Terminal_Link_RemoteSettleBridge _bridge;
        private RemoteSettleCallbackCOMProxy _callback;

        public PS_Terminal_Link_ComRemoteSettleBridge()
        {
            this._callback = new RemoteSettleCallbackCOMProxy();
            this._bridge = PS_Terminal_Link_RemoteSettleBridge.Instance;
            this._bridge.SetCallback(_callback);
        }

        public UnsubscribeResultTypes Unsubscribe()
        {
            RemoteSettleTerminalService.UnsubscribeResultTypes result = _bridge.Unsubscribe();
            return (UnsubscribeResultTypes)Enum.Parse(result.GetType(), result.ToString());
        }

        public void Ping()
        {
            _bridge.Ping();
        }

        public void SetCallback(IRemoteSettleComCallback callback)
        {
            this._callback.SetCOMCallBack(callback);
        }

        public SubscriptionResultTypes SubscribeToTCPDevice(AuthenticationDetails authenticationDetails, TCPPortConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            RemoteSettleTerminalService.SubscriptionResultTypes result = _bridge.Subscribe(authenticationDetails.MapToSource(), terminalConfig.MapToSource(), appConfig.MapToSource());
            return (SubscriptionResultTypes)Enum.Parse(result.GetType(), result.ToString());
        }

        public SubscriptionResultTypes Subscribe(AuthenticationDetails authenticationDetails, TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            RemoteSettleTerminalService.SubscriptionResultTypes result = _bridge.Subscribe(authenticationDetails.MapToSource(), terminalConfig.MapToSource(), appConfig.MapToSource());
            return (SubscriptionResultTypes)Enum.Parse(result.GetType(), result.ToString());
        }

        public void Set1_1COMCallback(dynamic callback)
        {
            Logging.Instance.Debug("Set1_1COMCallback called");
            _callback.Set1_1COMCallback(callback);
        }
    }
}
