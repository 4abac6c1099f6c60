/*
 * Groups a subscription's result with the authentication, terminal and application settings sent
 * with it, as plain settable properties.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;
using System.ServiceModel;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    internal class SubscribeIndex
    {
        public SubscriptionResultTypes Status { get; set; }
        public AuthenticationDetails AuthDetails { get; set; }
        public TerminalConfiguration TerminalConfig { get; set; }
        public ApplicationConfiguration ApplicationConfig { get; set; }
    }
}
