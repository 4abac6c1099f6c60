/*
 * Wraps the application's retail callback handler so that signature checks, voice authorisations,
 * print requests and status notices from the terminal service reach it. Any exception the handler
 * throws is logged and absorbed here rather than returned over the duplex channel. The handler is
 * stored by SetCallBack, which rejects null. Before that, each call fails on the null handler and
 * takes the same logged fallback path.
 */
using System;
using System.ServiceModel;

using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    /// <summary>
    /// WCF dispatches these callbacks on its own threads, not the application's synchronization
    /// context, and reentrancy lets a handler call the service during a callback.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
    internal class WrapperCallback_Retail : PS_Terminal_Link_Callback
    {
        private PS_Terminal_Link_Callback _clientCallback;

        public override SetSignatureState VerifySignature(SignatureDetails signatureDetails)
        {
            try
            {
                return _clientCallback.VerifySignature(signatureDetails);
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(ex.ToString());
            }
            // The service receives null whenever the handler threw; VerifyVoiceService behaves the
            // same way.
            return null;
        }

        public override SetVoiceState VerifyVoiceService(VoiceServiceDetails voiceDetails)
        {
            try
            {
                return _clientCallback.VerifyVoiceService(voiceDetails);
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(ex.ToString());
            }
            return null;
        }

        public override void ReceivePrintRequest(PrintIn request)
        {
            try
            {
                _clientCallback.ReceivePrintRequest(request);
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(ex.ToString());
            }
        }

        public override void TerminalStatusReceived(DeviceStatus status)
        {
            try
            {
                _clientCallback.TerminalStatusReceived(status);
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(ex.ToString());
            }
        }

        public override void SubscribeStatus(string comPort)
        {
            try
            {
                _clientCallback.SubscribeStatus(comPort);
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(ex.ToString());
            }
        }

        public void SetCallBack(PS_Terminal_Link_Callback clientCallback)
        {
            if (clientCallback == null)
            {
                string error = "Callback object is NULL.";
                Logging.Instance.Error(error);
                throw new ArgumentNullException("clientCallback", error);
            }
            else
            {
                _clientCallback = clientCallback;
            }
        }
    }
}
