/*
 * Declares the remote-settlement bridge: subscribe with credentials and two configurations,
 * unsubscribe, register a PS_Terminal_Link_RemoteSettle_Callback, and ping, with the service's own
 * result enums.
 */
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    public interface IPS_Terminal_Link_RemoteSettleBridge
    {
        SubscriptionResultTypes Subscribe(AuthenticationDetails authenticationDetails, TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig);

        UnsubscribeResultTypes Unsubscribe();

        void SetCallback(PS_Terminal_Link_RemoteSettle_Callback callback);

        void Ping();
    }
}
