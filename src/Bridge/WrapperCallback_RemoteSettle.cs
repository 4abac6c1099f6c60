using System;
using System.Linq;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
    internal class WrapperCallback_RemoteSettle : PS_Terminal_Link_RemoteSettle_Callback
    {
        #region Instance Variable(s)
        private PS_Terminal_Link_RemoteSettle_Callback _clientCallback;
        #endregion

        #region IPS_Terminal_Link_Callback Implementations
        public override RemoteStationList GetRemoteStationList(RemoteStationListRequest request)
        {
            Logging.Instance.Debug(string.Empty);
            RemoteStationList remoteStationList = null;
            try
            {
                remoteStationList = _clientCallback.GetRemoteStationList(request);                
            }
            catch (Exception ex)
            {
                remoteStationList = new RemoteStationList();
                Logging.Instance.Error(ex.ToString());
            }
            if (remoteStationList.Stations.Count() > 50)
                remoteStationList.Stations = remoteStationList.Stations.Take(50).ToArray();
            return remoteStationList;
        }

        public override RemoteStationBillResponse RemoteStationLock(RemoteStationLockRequest request)
        {
            Logging.Instance.Debug(string.Empty);
            RemoteStationBillResponse response = null;
            try
            {
                response = _clientCallback.RemoteStationLock(request);
            }
            catch (Exception ex)
            {
                response = new RemoteStationBillResponse();
                response.Confirmation = Confirmation.NotConfirmed;
                Logging.Instance.Error(ex.ToString());
            }
            return response;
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
            Receipt receipt = null;
            try
            {
                receipt = _clientCallback.GetReceipt(request);
            }
            catch (Exception ex)
            {
                receipt = new Receipt();
                Logging.Instance.Error(ex.ToString());
            }
            return receipt;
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
        #endregion

        #region Public Method(s)
        public void SetCallback(PS_Terminal_Link_RemoteSettle_Callback clientCallback)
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
