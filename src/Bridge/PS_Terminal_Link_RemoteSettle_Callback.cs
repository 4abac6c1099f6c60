/*
 * Abstract base for settlement-service callbacks: subclasses handle station lists, locks,
 * receipts, outcomes and end-of-day reports, while the base keeps the service reference used for
 * pinging.
 */
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    public abstract class PS_Terminal_Link_RemoteSettle_Callback : IPS_Terminal_Link_RemoteSettle_Callback,
        IRemoteSettleTerminalServiceCallback
    {
        public IRemoteSettleTerminalService Service { get; set; }

        /// <summary>
        /// Pings only when Service has been set, yet always returns true, so the result does not
        /// show whether a ping was sent.
        /// </summary>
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

        public abstract void RemoteStationEOD(EODReport eodReport);
    }
}
