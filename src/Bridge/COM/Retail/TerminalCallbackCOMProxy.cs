/*
 * Relays each callback from the terminal service to whichever single COM client the host
 * registered, converting service types into the client-side types first. One of three setters
 * chooses the client and clears the other two, so at most one client field is set at a time. Each
 * callback logs entry, checks that a client is set, maps its arguments, calls the client and logs
 * exit. Client exceptions are logged and swallowed, so the service sees a null result or a normal
 * return rather than a fault. The callback behaviour runs callbacks without the caller's
 * synchronization context and lets them make outgoing calls while one is in progress.
 */
using ZENRIVAN.Terminal.Link.Bridge.COM.Retail;
using System;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.Service;


namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Reentrant)]
    internal class TerminalCallbackCOMProxy : PS_Terminal_Link_Callback
    {
        /// <summary>
        /// Set only through the setters below, each of which also clears the other two client
        /// fields.
        /// </summary>
        private ITerminalCallbackComClient _comCallback;
        private ITerminalCallbackComClientAsync _comAsyncCallback;

        //for 1.1 callback 
        private dynamic _comCallback1_1;

        /// <summary>
        /// Asks the calling application to verify the signature.
        /// </summary>
        /// <param name="signatureDetails"></param>
        /// <returns></returns>
        public override ZENRIVAN.Terminal.Link.Bridge.Service.SetSignatureState VerifySignature(ZENRIVAN.Terminal.Link.Bridge.Service.SignatureDetails signatureDetails)
        {
            Logging.Instance.Debug("VerifySignature called");
            ZENRIVAN.Terminal.Link.Bridge.Service.SetSignatureState setSignatureState = null;

            try
            {
                // With no client registered the method returns null without calling anything.
                if (_comCallback != null || _comAsyncCallback != null || _comCallback1_1 != null)
                {
                    // Created before the client call, so if that call throws this object is still
                    // returned, with State never set by this method.
                    setSignatureState = new ZENRIVAN.Terminal.Link.Bridge.Service.SetSignatureState();
                    // Always overwritten when a client is set, because the enclosing check
                    // guarantees one of the three calls below runs.
                    int lSignatureState = -1;
                    // Unlike the other callbacks, these are separate ifs, so if several clients
                    // were set the last call would win; the setters keep only one set.
                    if (_comCallback != null)
                    {
                        lSignatureState = _comCallback.VerifySignature();
                    }

                    if (_comCallback1_1 != null)
                    {
                        // The late-bound result is converted to int at run time; a failed
                        // conversion throws and is caught below.
                        lSignatureState = _comCallback1_1.VerifySignature();
                    }

                    if (_comAsyncCallback != null)
                    {
                        lSignatureState = _comAsyncCallback.VerifySignature();
                    }
                    // The int is cast straight to the enum with no range check, so a client
                    // returning 1 yields whichever SignatureState has value 1, even an undefined
                    // one.
                    setSignatureState.State = (ZENRIVAN.Terminal.Link.Bridge.Service.SignatureState)lSignatureState;
                }
            }
            catch (Exception exc)
            {
                // Swallowing the exception lets the service receive the partly filled state or
                // null instead of a fault.
                Logging.Instance.Error(string.Format("VerifySignature Error - {0}", exc.ToString()));
            }

            Logging.Instance.Debug("VerifySignature returned");
            return setSignatureState;
        }

        /// <summary>
        /// VerifyVoiceService
        /// </summary>
        /// <param name="voiceDetails"></param>
        /// <returns></returns>
        public override ZENRIVAN.Terminal.Link.Bridge.Service.SetVoiceState VerifyVoiceService(ZENRIVAN.Terminal.Link.Bridge.Service.VoiceServiceDetails voiceDetails)
        {
            Logging.Instance.Debug("VerifyVoiceService called");

            try
            {
                if (_comCallback != null || _comAsyncCallback != null || _comCallback1_1 != null)
                {
                    // The client receives this mapped copy, never the service object itself.
                    var sVoiceDetails = new VoiceServiceDetails();
                    sVoiceDetails.MapFromSource(voiceDetails);

                    // The first non-null client in this order handles the request; later branches
                    // run only when earlier fields are null.
                    if (_comCallback != null)
                    {
                        return _comCallback.VerifyVoiceService(sVoiceDetails).MapToSource();
                    }
                    else if (_comCallback1_1 != null)
                    {
                        // The late-bound result is returned without MapToSource and converted to
                        // the return type at run time; a failing conversion is caught below and
                        // yields null.
                        return _comCallback1_1.VerifyVoiceService(sVoiceDetails);
                    }
                    else if (_comAsyncCallback != null)
                    {
                        return _comAsyncCallback.VerifyVoiceService(sVoiceDetails).MapToSource();
                    }
                }
            }
            catch (Exception exc)
            {
                Logging.Instance.Error(string.Format("VerifyVoiceService Error - {0}", exc.ToString()));
            }

            Logging.Instance.Debug("VerifyVoiceService returned");
            // Reached when no client is set or the client call threw.
            return null;
        }

        /// <summary>
        /// Forwards a print request to the calling application.
        /// </summary>
        /// <param name="request"></param>
        public override void ReceivePrintRequest(ZENRIVAN.Terminal.Link.Bridge.Service.PrintIn request)
        {
            Logging.Instance.Debug("ReceivePrintRequest called");
            try
            {
                if (_comCallback != null || _comAsyncCallback != null || _comCallback1_1 != null)
                {
                    var sRequest = new PrintIn();
                    // Copies the service request into the client-side PrintIn before it is handed
                    // to the client.
                    sRequest.MapFromSource(request);
                    if (_comCallback != null)
                    {
                        _comCallback.ReceivePrintRequest(sRequest);
                    }
                    else if (_comCallback1_1 != null)
                    {
                        _comCallback1_1.ReceivePrintRequest(sRequest);
                    }
                    else if (_comAsyncCallback != null)
                    {
                        _comAsyncCallback.ReceivePrintRequest(sRequest);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(string.Format("ReceivePrintRequest Error - {0}", ex.ToString()));
            }

            Logging.Instance.Debug("ReceivePrintRequest returned");
        }

        /// <summary>
        /// Only the asynchronous client receives outcomes; with a synchronous or late-bound client
        /// this only logs.
        /// </summary>
        public void PerformTransactionOutcome(ZENRIVAN.Terminal.Link.Bridge.Service.RequestStatus status, TransactionOut transaction)
        {
            Logging.Instance.Debug("PerformTransactionOutcome called");
            try
            {
                if (_comAsyncCallback != null)
                {
                    RequestStatus sStatus = (RequestStatus)Enum.Parse(status.GetType(), status.ToString());
                    // The transaction is passed through unmapped, unlike the arguments of the
                    // other callbacks.
                    _comAsyncCallback.PerformTransactionOutcome(sStatus, transaction);
                }
            }
            catch (Exception exc)
            {
                Logging.Instance.Error(string.Format("PerformTransactionOutcome Error - {0}", exc.ToString()));
            }

            Logging.Instance.Debug("PerformTransactionOutcome returned");
        }

        /// <summary>
        /// (callback to calling application) to notify any change in device status.
        /// </summary>
        /// <param name="status"></param>
        public override void TerminalStatusReceived(ZENRIVAN.Terminal.Link.Bridge.Service.DeviceStatus status)
        {
            Logging.Instance.Debug("TerminalStatusReceived called");
            try
            {
                // As with printing, only the first non-null client in the chain below is notified.
                if (_comCallback != null || _comAsyncCallback != null || _comCallback1_1 != null)
                {
                    var sStatus = (DeviceStatus)Enum.Parse(status.GetType(), status.ToString());
                    if( _comCallback != null)
                    {
                        _comCallback.TerminalStatusReceived(sStatus);
                    }
                    else if (_comCallback1_1 != null)
                    {
                        _comCallback1_1.TerminalStatusReceived(sStatus);
                    }
                    else if (_comAsyncCallback != null)
                    {
                        _comAsyncCallback.TerminalStatusReceived(sStatus);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(string.Format("TerminalStatusReceived Error - {0}", ex.ToString()));
            }

            Logging.Instance.Debug("TerminalStatusReceived returned");
        }

        /// <summary>
        /// Status subscription; only logged.
        /// </summary>
        /// <param name="comPort"></param>
        public override void SubscribeStatus(string comPort)
        {
            // Nothing is forwarded to any client, and comPort is not used.
            Logging.Instance.Debug("SubscribeStatusReceived returned");
        }

        /// <summary>
        /// Set COM call back
        /// </summary>
        /// <param name="callback"></param>
        public void SetCOMCallBack(ITerminalCallbackComClient callback)
        {
            // Registering any client replaces whichever client was set before.
            _comCallback = callback;
            _comAsyncCallback = null;
            _comCallback1_1 = null;
        }

        /// <summary>
        /// Set COM async call back
        /// </summary>
        /// <param name="callback"></param>
        public void SetCOMCallBack(ITerminalCallbackComClientAsync callback)
        {
            _comCallback = null;
            // The asynchronous client is the only one that also receives
            // PerformTransactionOutcome.
            _comAsyncCallback = callback;
            _comCallback1_1 = null;
        }

        /// <summary>
        /// Set (1.1) COM call back
        /// </summary>
        /// <param name="callback"></param>
        public void Set1_1COMCallback(object callback)
        {
            _comAsyncCallback = null;
            _comCallback = null;
            // Stored as dynamic, so no interface is checked here; a missing member shows up only
            // when a callback calls it, as an exception that the callback catches and logs.
            _comCallback1_1 = callback;
        }
    }
}
