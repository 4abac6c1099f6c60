/*
 * Forwards remote-settlement callbacks from the terminal service to a handler the application
 * registers through SetCallback, so failures in that handler never travel back over the duplex
 * channel. Each override logs its entry at debug level and calls the same method on the stored
 * handler. On any exception it logs the error and returns a fixed fallback instead: an empty
 * station list, an unconfirmed lock, an empty receipt, or nothing for the void calls. SetCallback
 * must run before the service calls in. Until then the null handler throws, and the same catch
 * turns that into the fallback.
 */
using System;
using System.Linq;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    /// <summary>
    /// Callbacks are not posted to a UI synchronization context, so they run on WCF worker threads.
    /// Reentrant mode handles one at a time but lets the handler call back out to the service while
    /// a callback is in progress.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
    internal class WrapperCallback_RemoteSettle : PS_Terminal_Link_RemoteSettle_Callback
    {
        private PS_Terminal_Link_RemoteSettle_Callback _clientCallback;

        public override RemoteStationList GetRemoteStationList(RemoteStationListRequest request)
        {
            Logging.Instance.Debug(string.Empty);
            RemoteStationList res = null;
            try
            {
                res = _clientCallback.GetRemoteStationList(request);
            }
            catch (Exception ex)
            {
                res = new RemoteStationList();
                Logging.Instance.Error(ex.ToString());
            }

            // Lists longer than 50 stations are cut to their first 50, e.g. 73 become 50. A null
            // result or null Stations passes through unchanged.
            if (res != null && res.Stations != null && res.Stations.Count() > 50)
            {
                res.Stations = res.Stations.Take(50).ToArray();
            }
            return res;
        }

        public override RemoteStationBillResponse RemoteStationLock(RemoteStationLockRequest request)
        {
            Logging.Instance.Debug(string.Empty);
            RemoteStationBillResponse res = null;

            try
            {
                res = _clientCallback.RemoteStationLock(request);
            }
            catch (Exception ex)
            {
                res = new RemoteStationBillResponse() { Confirmation = Confirmation.NotConfirmed };
                Logging.Instance.Error(ex.ToString());
            }
            return res;
        }

        public override void RemoteStationUnLock(RemoteStationLockRequest request)
        {
            Logging.Instance.Debug(string.Empty);
            try
            {
                _clientCallback.RemoteStationUnLock(request);
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(ex.ToString());
            }
        }

        public override Receipt GetReceipt(ReceiptRequest request)
        {
            Logging.Instance.Debug(string.Empty);
            Receipt res = null;

            try
            {
                res = _clientCallback.GetReceipt(request);
            }
            catch (Exception ex)
            {
                res = new Receipt();
                Logging.Instance.Error(ex.ToString());
            }

            return res;
        }

        public override void RemoteStationOutcome(TransactionFinalize outcome)
        {
            Logging.Instance.Debug(string.Empty);

            try
            {
                _clientCallback.RemoteStationOutcome(outcome);
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(ex.ToString());
            }
        }

        public override void RemoteStationEOD(EODReport eodReport)
        {
            Logging.Instance.Debug(string.Empty);
            try
            {
                _clientCallback.RemoteStationEOD(eodReport);
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(ex.ToString());
            }
        }

        public void SetCallback(PS_Terminal_Link_RemoteSettle_Callback clientCallback)
        {
            if (clientCallback == null)
            {
                string error = "Callback object is NULL.";
                Logging.Instance.Error(error);
                throw new System.ArgumentNullException("clientCallback", error);
            }
            else
            {

                _clientCallback = clientCallback;
            }
        }
    }
}
