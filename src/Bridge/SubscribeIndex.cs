using ZENRIVAN.Terminal.Link.Bridge.Service;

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
