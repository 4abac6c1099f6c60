/*
 * Forwards each remote-settlement callback from the WCF terminal service to a registered COM
 * client. The service's message types are converted into the bridge's own types with
 * MapFromSource, and replies are converted back with MapToSource. There are two registrations: a
 * typed interface set by SetCOMCallBack and a late-bound object set by Set1_1COMCallback. The
 * typed client is used whenever it is set. When neither client is set, the request methods return
 * null and the notification methods do nothing. Exceptions raised while forwarding are logged
 * inside each method instead of being passed back to the service.
 */
using System.ServiceModel;
using System;
using ZENRIVAN.Terminal.Link.Bridge;
using System.Xml.Serialization;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
  /// <summary>
  /// With Reentrant mode, WCF handles one call at a time on this instance but lets calls re-enter
  /// while it is making an outgoing call.
  /// </summary>
  [CallbackBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Reentrant)]
  internal class RemoteSettleCallbackCOMProxy : PS_Terminal_Link_RemoteSettle_Callback
  {
    /// <summary>
    /// Typed COM client. When non-null it takes precedence over comCallback1_1 in every method.
    /// </summary>
    private IRemoteSettleComCallback _comCallback;
    /// <summary>
    /// Late-bound COM client, called through the dynamic binder so its members are resolved at run
    /// time. It is used only while _comCallback is null.
    /// </summary>
    private dynamic comCallback1_1;

    public override ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationList GetRemoteStationList(RemoteSettleTerminalService.RemoteStationListRequest request)
    {

      // Stays null if no client is registered or forwarding fails, so the service then receives
      // null.
      RemoteSettleTerminalService.RemoteStationList _response = null;

      Logging.Instance.Debug("GetRemoteStationList called");
      try
      {
        if (_comCallback != null || comCallback1_1 != null)
        {
          RemoteStationListRequest _request;
          RemoteStationList _comResponse;
          _request = new RemoteStationListRequest();
          // The request is converted once, before a client is chosen, and the same bridge object
          // is passed to whichever client is used.
          _request.MapFromSource(request);

          if (_comCallback != null)
          {
            _comResponse = _comCallback.GetRemoteStationList(_request);
            _response = _comResponse.MapToSource();
          }
          else
          {
            // Here the late-bound path has its own try, which logs at Debug level. A failure in
            // the older client therefore returns null without an Error entry.
            try
            {
              dynamic _earlierComResponse;
              RemoteStationList _comResponse1;
              // The reply is dynamic, so the MapFromSource overload on the next lines is chosen at
              // run time from the reply's actual type.
              _earlierComResponse = comCallback1_1.GetRemoteStationList(_request);
              _comResponse1 = new RemoteStationList();
              // Copying the untyped reply into a new RemoteStationList gives a typed object that
              // MapToSource can convert for the service.
              _comResponse1.MapFromSource(_earlierComResponse);
              _response = _comResponse1.MapToSource();
            }
            catch (Exception ex)
            {
              Logging.Instance.Debug(ex.ToString());
            }
          }
        }
      }
      catch (Exception ex)
      {
        Logging.Instance.Error(String.Format("GetRemoteStationList Error - {0}", ex.ToString()));
      }

      return _response;
    }


    public override ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationBillResponse RemoteStationLock(RemoteSettleTerminalService.RemoteStationLockRequest request)
    {

      RemoteSettleTerminalService.RemoteStationBillResponse _response = null;

      Logging.Instance.Debug("RemoteStationLock called");
      try
      {
        if (_comCallback != null || comCallback1_1 != null)
        {
          RemoteStationLockRequest _request;
          RemoteStationBillResponse _comResponse;
          _request = new RemoteStationLockRequest();
          _request.MapFromSource(request);

          if (_comCallback != null)
          {
            _comResponse = _comCallback.RemoteStationLock(_request);
            _response = _comResponse.MapToSource();
          }
          else
          {
            dynamic _earlierComResponse;
            RemoteStationBillResponse _comResponse1;
            // Unlike GetRemoteStationList, there is no inner try here, so a late-bound failure
            // reaches the outer catch and is logged as an Error.
            _earlierComResponse = comCallback1_1.RemoteStationLock(_request);
            _comResponse1 = new RemoteStationBillResponse();
            _comResponse1.MapFromSource(_earlierComResponse);
            _response = _comResponse1.MapToSource();
          }
        }
      }
      catch (Exception ex)
      {
        Logging.Instance.Error(String.Format("RemoteStationLock Error - {0}", ex.ToString()));
      }

      return _response;
    }

    /// <summary>
    /// One-way forward with no result. A failure is only logged.
    /// </summary>
    public override void RemoteStationUnLock(RemoteSettleTerminalService.RemoteStationLockRequest request)
    {

      Logging.Instance.Debug("RemoteStationUnLock called");
      try
      {
        if (_comCallback != null || comCallback1_1 != null)
        {
          RemoteStationLockRequest _request;
          _request = new RemoteStationLockRequest();
          _request.MapFromSource(request);
          if (_comCallback != null)
          {
            _comCallback.RemoteStationUnLock(_request);
          }
          else
          {
            // The method name is bound at run time. If the COM object lacks it, the binder throws,
            // and the outer catch logs the error.
            comCallback1_1.RemoteStationUnLock(_request);
          }
        }
      }
      catch (Exception ex)
      {
        Logging.Instance.Error(String.Format("RemoteStationUnLock Error - {0}", ex.ToString()));
      }
    }

    public override RemoteSettleTerminalService.Receipt GetReceipt(RemoteSettleTerminalService.ReceiptRequest request)
    {

      RemoteSettleTerminalService.Receipt _response = null;

      Logging.Instance.Debug("GetReceipt called");
      try
      {
        if (_comCallback != null || comCallback1_1 != null)
        {
          ReceiptRequest _request;
          Receipt _comResponse;
          _request = new ReceiptRequest();
          _request.MapFromSource(request);
          if (_comCallback != null)
          {
            _comResponse = _comCallback.GetReceipt(_request);
            _response = _comResponse.MapToSource();
          }
          else
          {
            dynamic _earlierComResponse;
            Receipt _comResponse1;
            // Same late-bound pattern as RemoteStationLock: the reply is copied into a new Receipt
            // before it is converted back.
            _earlierComResponse = comCallback1_1.GetReceipt(_request);
            _comResponse1 = new Receipt();
            _comResponse1.MapFromSource(_earlierComResponse);
            _response = _comResponse1.MapToSource();
          }
        }
      }
      catch (Exception ex)
      {
        Logging.Instance.Error(String.Format("GetReceipt Error - {0}", ex.ToString()));
      }

      return _response;
    }

    /// <summary>
    /// Notification only: the outcome is converted and handed on, and nothing is returned to the
    /// service.
    /// </summary>
    public override void RemoteStationOutcome(RemoteSettleTerminalService.TransactionFinalize outcome)
    {

      Logging.Instance.Debug("RemoteStationOutcome called");
      try
      {
        if (_comCallback != null ||comCallback1_1 != null)
        {
          TransactionFinalize _outcome;
          _outcome = new TransactionFinalize();
          _outcome.MapFromSource(outcome);
          if (_comCallback != null)
          {
            _comCallback.RemoteStationOutcome(_outcome);
          }
          else
          {
            comCallback1_1.RemoteStationOutcome(_outcome);
          }
        }
      }
      catch (Exception ex)
      {
        Logging.Instance.Error(String.Format("RemoteStationOutcome Error - {0}", ex.ToString()));
      }
    }

    /// <summary>
    /// The end-of-day report follows the same one-way pattern as RemoteStationOutcome.
    /// </summary>
    public override void RemoteStationEOD(RemoteSettleTerminalService.EODReport eodReport)
    {

      Logging.Instance.Debug("RemoteStationEOD called");
      try
      {
        if (_comCallback != null ||comCallback1_1 != null)
        {
          EODReport _eodReport;
          _eodReport = new EODReport();
          _eodReport.MapFromSource(eodReport);
          if (_comCallback != null)
          {
            _comCallback.RemoteStationEOD(_eodReport);
          }
          else
          {
            comCallback1_1.RemoteStationEOD(_eodReport);
          }
        }
      }
      catch (Exception ex)
      {
        Logging.Instance.Error(String.Format("RemoteStationEOD Error - {0}", ex.ToString()));
      }
    }

    /// <summary>
    /// Neither setter clears the other field. Setting the typed client later overrides a late-bound
    /// registration, and passing null here falls back to the late-bound client if one is set.
    /// </summary>
    public void SetCOMCallBack(IRemoteSettleComCallback callback)
    {
      _comCallback = callback;
    }

    /// <summary>
    /// Accepts any object. Whether it supports the called members is discovered only when a
    /// callback arrives.
    /// </summary>
    public void Set1_1COMCallback(Object callback)
    {
      comCallback1_1 = callback;
    }
  }
}
