/*
 * Abstract base for callbacks from the terminal bridge: it forwards pings to an attached terminal
 * service and leaves signature, voice, print, status and subscription handling to subclasses.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    public abstract class PS_Terminal_Link_Callback : IPS_Terminal_Link_Callback, ITerminalCallback
    {
        public ITerminal Service { get; set; }

        public bool PingBridge()
        {
            // When no Service is set, the ping is skipped but the method still returns true.
            if (Service != null)
                Service.Ping();

            return true;
        }

        public abstract SetSignatureState VerifySignature(SignatureDetails signatureDetails);

        public abstract SetVoiceState VerifyVoiceService(VoiceServiceDetails voiceDetails);

        public abstract void ReceivePrintRequest(PrintIn request);

        public abstract void TerminalStatusReceived(DeviceStatus status);

        public abstract void SubscribeStatus(string comPort);

    }
}
