using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    public abstract class PS_Terminal_Link_RemoteSettle_Callback : IPS_Terminal_Link_RemoteSettle_Callback, IRemoteSettleTerminalServiceCallback
    {

        public IRemoteSettleTerminalService Service
        {
            get;
            set;
        }
        public bool PingBridge()
        {
            if (Service != null)
            {
                Service.Ping();
            }
            return true;
        }

        public abstract RemoteStationList GetRemoteStationList(RemoteStationListRequest request);
        public abstract RemoteStationBillResponse RemoteStationLock(RemoteStationLockRequest request);
        public abstract void RemoteStationUnLock(RemoteStationLockRequest request);
        public abstract Receipt GetReceipt(ReceiptRequest request);
        public abstract void RemoteStationOutcome(TransactionFinalize outcome);
    }
}
