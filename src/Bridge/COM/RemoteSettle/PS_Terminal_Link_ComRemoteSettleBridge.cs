/*
 * Exposes the settlement bridge to COM clients. Each instance wraps the shared bridge singleton
 * and wires a COM callback proxy into it. Subscribe, unsubscribe and ping calls are passed to the
 * bridge, with configuration objects mapped through MapToSource and result enums converted back to
 * COM enum types.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4123ba0f-76b2-4ac6-ba24-99e669a1c5a6")]
    public class PS_Terminal_Link_ComRemoteSettleBridge : IPS_Terminal_Link_RemoteSettleBridge
    {
        private readonly PS_Terminal_Link_RemoteSettleBridge _bridge;
        private readonly RemoteSettleCallbackCOMProxy _callback;

        /// <summary>
        /// Every new COM object hands its own proxy to the shared Instance, so the proxy must exist
        /// before SetCallback is called.
        /// </summary>
        public PS_Terminal_Link_ComRemoteSettleBridge()
        {
            _callback = new RemoteSettleCallbackCOMProxy();
            _bridge = PS_Terminal_Link_RemoteSettleBridge.Instance;
            _bridge.SetCallback(_callback);
        }

        public UnsubscribeResultTypes Unsubscribe()
        {
            var result = _bridge.Unsubscribe();
            // The value is parsed as its own type and then cast, so the result keeps its
            // underlying number and both enums must match value for value.
            return (UnsubscribeResultTypes) Enum.Parse(result.GetType(), result.ToString());
        }

        public void Ping()
        {
            _bridge.Ping();
        }

        public void SetCallback(IRemoteSettleComCallback callback)
        {
            _callback.SetCOMCallBack(callback);
        }

        public SubscriptionResultTypes SubscribeToTCPDevice(AuthenticationDetails authenticationDetails,
            TCPPortConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            // Same bridge Subscribe as the serial path, chosen by the TCPPortConfiguration
            // overload of MapToSource.
            var result = _bridge.Subscribe(authenticationDetails.MapToSource(), terminalConfig.MapToSource(),
                appConfig.MapToSource());
            return (SubscriptionResultTypes) Enum.Parse(result.GetType(), result.ToString());
        }

        public SubscriptionResultTypes Subscribe(AuthenticationDetails authenticationDetails,
            TerminalConfiguration terminalConfig,
            ApplicationConfiguration appConfig)
        {

            var result = _bridge.Subscribe(authenticationDetails.MapToSource(), terminalConfig.MapToSource(),
                appConfig.MapToSource());
            return (SubscriptionResultTypes) Enum.Parse(result.GetType(), result.ToString());
        }

        /// <summary>
        /// Accepts a late-bound callback, resolved at run time through the dynamic binder rather
        /// than the typed interface.
        /// </summary>
        public void Set1_1COMCallback(dynamic callback)
        {
            Logging.Instance.Debug("Set1_1COMCallback called");
            _callback.Set1_1COMCallback(callback);
        }
    }
}
