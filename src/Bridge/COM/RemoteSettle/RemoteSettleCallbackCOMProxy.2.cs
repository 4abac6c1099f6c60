using System;
using System.ServiceModel;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// Callback between other bridge modules  and COM
    /// </summary>
    [CallbackBehaviorAttribute(ConcurrencyMode = ConcurrencyMode.Reentrant)]
    internal class RemoteSettleCallbackCOMProxy : PS_Terminal_Link_RemoteSettle_Callback
    {
        public override RemoteSettleTerminalService.RemoteStationList GetRemoteStationList(RemoteSettleTerminalService.RemoteStationListRequest request)
        {

            RemoteSettleTerminalService.RemoteStationList lstRemoteStations = null;

            Logging.Instance.Debug("GetRemoteStationList called");

            try
            {
                if (_comCallback != null || comCallback1_1 != null) // 2.0 callback
                {
                    RemoteStationListRequest requestcom = new RemoteStationListRequest();
                    requestcom.MapFromSource(request);
                    if (_comCallback != null)
                    {
                        RemoteStationList stationslist = _comCallback.GetRemoteStationList(requestcom);
                        lstRemoteStations = stationslist.MapToSource();
                    }
                    else
                    {
                        try
                        {
                            dynamic stationslist = comCallback1_1.GetRemoteStationList(requestcom);
                            RemoteStationList retValue = new RemoteStationList();
                            retValue.MapFromSource(stationslist);
                            lstRemoteStations = retValue.MapToSource();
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

            return lstRemoteStations;
        }
        public override RemoteSettleTerminalService.RemoteStationBillResponse RemoteStationLock(RemoteSettleTerminalService.RemoteStationLockRequest request)
        {
            RemoteSettleTerminalService.RemoteStationBillResponse response = null;

            Logging.Instance.Debug("RemoteStationLock called");

            try
            {
                if (_comCallback != null || comCallback1_1 != null) // 2.0 callback
                {
                    RemoteStationLockRequest requestcom = new RemoteStationLockRequest();
                    requestcom.MapFromSource(request);
                    if (_comCallback != null)
                    {
                        RemoteStationBillResponse detailresponse = _comCallback.RemoteStationLock(requestcom);
                        response = detailresponse.MapToSource();

                    }
                    else
                    {

                        dynamic detailresponse = comCallback1_1.RemoteStationLock(requestcom);
                        RemoteStationBillResponse retValue = new RemoteStationBillResponse();
                        retValue.MapFromSource(detailresponse);
                        response = retValue.MapToSource();
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(String.Format("RemoteStationLock Error - {0}", ex.ToString()));
            }

            return response;
        }
        public override void RemoteStationUnLock(RemoteSettleTerminalService.RemoteStationLockRequest request)
        {

            Logging.Instance.Debug("RemoteStationUnLock called");

            try
            {
                if (_comCallback != null || comCallback1_1 != null) // 2.0 callback
                {
                    RemoteStationLockRequest requestcom = new RemoteStationLockRequest();
                    requestcom.MapFromSource(request);
                    if (_comCallback != null)
                    { _comCallback.RemoteStationUnLock(requestcom);
                    }
                    else
                    {
                        comCallback1_1.RemoteStationUnLock(requestcom);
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
            RemoteSettleTerminalService.Receipt receipt = null;

            Logging.Instance.Debug("GetReceipt called");

            try
            {
                if (_comCallback != null || comCallback1_1 != null) // 2.0 callback
                {
                    ReceiptRequest requestcom = new ReceiptRequest();
                    requestcom.MapFromSource(request);
                    if (_comCallback != null)
                    {
                        Receipt comreceipt = _comCallback.GetReceipt(requestcom);
                        receipt = comreceipt.MapToSource();
                    }
                    else
                    {
                        dynamic comreceipt = comCallback1_1.GetReceipt(requestcom);
                        Receipt retValue = new Receipt();
                        retValue.MapFromSource(comreceipt);
                        receipt = retValue.MapToSource();

                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(String.Format("GetReceipt Error - {0}", ex.ToString()));
            }

            return receipt;
        }
        public override void RemoteStationOutcome(RemoteSettleTerminalService.TransactionFinalize outcome)
        {

            Logging.Instance.Debug("RemoteStationOutcome called");

            try
            {
                if (_comCallback != null || comCallback1_1 != null) // 2.0 callback
                {
                    TransactionFinalize finalize = new TransactionFinalize();
                    finalize.MapFromSource(outcome);
                    if (_comCallback != null)
                    {
                        _comCallback.RemoteStationOutcome(finalize);
                    }
                    else
                    {
                        comCallback1_1.RemoteStationOutcome(finalize);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Instance.Error(String.Format("RemoteStationOutcome Error - {0}", ex.ToString()));
            }
        }

        private IRemoteSettleComCallback _comCallback = null;

        private dynamic comCallback1_1 = null;
        /// <summary>
        /// Add the COM Callback
        /// </summary>
        /// <param name="callback"></param>
        public void SetCOMCallBack(IRemoteSettleComCallback callback)
        {
            _comCallback = callback;
        }
        

        /// <summary>
        /// Add the 1.1 COM callback
        /// </summary>
        /// <param name="callback"></param>
        public void Set1_1COMCallback(dynamic callback)
        {
            comCallback1_1 = callback;
        }
    }
}
