/*
 * Implements IRemoteStationLockRequest as a COM-visible class holding ClerkID, StationID and
 * TerminalId, copied to and from the service-side RemoteStationLockRequest. Values enter through
 * MapFromSource from any object with matching property names. They leave either as a new service
 * object from MapToSource or written into a caller-supplied object by MapToEmptySource.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("0d83f19b-753f-4bc8-907c-9f3df9314e47")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class RemoteStationLockRequest : IRemoteStationLockRequest
    {
        public string ClerkID
        { get; set; }

        public string StationID
        { get; set; }

        public string TerminalId
        { get; set; }

        public void MapFromSource(object source)
        {
            // A null source is logged and ignored, so the three properties keep their earlier
            // values.
            if (source == null)
            {
                Logging.Instance.Error("Type RemoteStationLockRequest MapFromSource source object is null.");
                return;
            }
            // Each read binds by name at run time, so a source missing any of these properties
            // throws partway through, after earlier fields were already copied.
            ClerkID = ((dynamic)source).ClerkID;
            StationID = ((dynamic)source).StationID;
            TerminalId = ((dynamic)source).TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationLockRequest MapToSource()
        {
            ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationLockRequest target = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationLockRequest();

            //Begin Copy
            target.ClerkID = this.ClerkID;
            target.StationID = this.StationID;
            target.TerminalId = this.TerminalId;
            //End Copy

            return target;
        }

        public object MapToEmptySource(object source)
        {
            //Begin Copy
            ((dynamic)source).ClerkID = ClerkID;
            ((dynamic)source).StationID = StationID;
            ((dynamic)source).TerminalId = TerminalId;

            return source;
        }
    }
}
