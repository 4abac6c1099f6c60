using System;
using ZENRIVAN.Terminal.Link.Bridge.Service;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
    internal class TerminalCallbackCOMProxy : PS_Terminal_Link_Callback
    {
        private ITerminalCallbackComClient _comCallback;
        private dynamic _comCallback1_1;

        public override ZENRIVAN.Terminal.Link.Bridge.Service.SetSignatureState VerifySignature(ZENRIVAN.Terminal.Link.Bridge.Service.SignatureDetails signatureDetails)
        {
            Logging.Instance.Debug("VerifySignature called");
            ZENRIVAN.Terminal.Link.Bridge.Service.SetSignatureState returnValue = null;
            try
            {
                if (_comCallback != null || _comCallback1_1 != null)
                {
                    returnValue = new ZENRIVAN.Terminal.Link.Bridge.Service.SetSignatureState();
                    bool resultValue = false;
                    if (_comCallback != null)
                    {
                        resultValue = _comCallback.VerifySignature() != 0;
                    }
                    if (_comCallback1_1 != null)
                    {
                        resultValue = _comCallback1_1.VerifySignature() != 0;
                    }

                    if (resultValue)
                    {
                        returnValue.State = ZENRIVAN.Terminal.Link.Bridge.Service.SignatureState.Accepted;
                    }
                    else
                    {
                        returnValue.State = ZENRIVAN.Terminal.Link.Bridge.Service.SignatureState.NotAccepted;
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(string.Format("VerifySignature Error - {0}", ex.ToString()));
            }

            Logging.Instance.Debug("VerifySignature returned");
            return returnValue;
        }

        public override ZENRIVAN.Terminal.Link.Bridge.Service.SetVoiceState VerifyVoiceService(ZENRIVAN.Terminal.Link.Bridge.Service.VoiceServiceDetails voiceDetails)
        {
            Logging.Instance.Debug("VerifyVoiceService called");
            try
            {
                if (_comCallback != null || _comCallback1_1 != null)
                {
                    VoiceServiceDetails inputData = new VoiceServiceDetails();
                    inputData.MapFromSource(voiceDetails);
                    if (_comCallback != null)
                    {
                        return _comCallback.VerifyVoiceService(inputData).MapToSource();
                    }
                    return _comCallback1_1.VerifyVoiceService(inputData);
                }
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(string.Format("VerifyVoiceService Error - {0}", ex.ToString()));
            }

            Logging.Instance.Debug("VerifyVoiceService returned");
            return null;
        }

        public override void ReceivePrintRequest(ZENRIVAN.Terminal.Link.Bridge.Service.PrintIn request)
        {
            Logging.Instance.Debug("ReceivePrintRequest called");
            try
            {
                if (_comCallback != null || _comCallback1_1 != null)
                {
                    PrintIn inputData = new PrintIn();
                    inputData.MapFromSource(request);
                    if (_comCallback != null)
                    {
                        _comCallback.ReceivePrintRequest(inputData);
                    }
                    else
                    {
                        _comCallback1_1.ReceivePrintRequest(inputData);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(string.Format("ReceivePrintRequest Error - {0}", ex.ToString()));
            }

            Logging.Instance.Debug("ReceivePrintRequest returned");
        }

        public override void TerminalStatusReceived(ZENRIVAN.Terminal.Link.Bridge.Service.DeviceStatus status)
        {
            Logging.Instance.Debug("TerminalStatusReceived called");
            try
            {
                if (_comCallback != null || _comCallback1_1 != null)
                {
                    DeviceStatus inputData = (DeviceStatus)Enum.Parse(status.GetType(), status.ToString());
                    if (_comCallback != null)
                    {
                        _comCallback.TerminalStatusReceived(inputData);
                    }
                    else
                    {
                        _comCallback1_1.TerminalStatusReceived(inputData);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(string.Format("TerminalStatusReceived Error - {0}", ex.ToString()));
            }

            Logging.Instance.Debug("TerminalStatusReceived returned");
        }

        public override void SubscribeStatus(string comPort)
        {
            Logging.Instance.Debug("SubscribeStatusReceived returned");
        }

        public void SetCOMCallBack(ITerminalCallbackComClient callback)
        {
            _comCallback = callback;
        }

        public void Set1_1COMCallback(dynamic callback)
        {
            _comCallback1_1 = callback;
        }
    }
}
