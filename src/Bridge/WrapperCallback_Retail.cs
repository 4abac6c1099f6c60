using System;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
    internal class WrapperCallback_Retail : PS_Terminal_Link_Callback
    {
        #region Instance Variable(s)
        private PS_Terminal_Link_Callback _clientCallback;
        #endregion

        #region IPS_Terminal_Link_Callback Implementations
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
        #endregion

        #region Public Method(s)
        public void SetCallBack(PS_Terminal_Link_Callback clientCallback)
        {
            if (clientCallback != null)
            {
                _clientCallback = clientCallback;
            }
            else
            {
                string msg = "Callback object is NULL.";
                Logging.Instance.Error(msg);
                throw new ArgumentNullException("clientCallback", msg);
            }
        }
        #endregion
    }
}
