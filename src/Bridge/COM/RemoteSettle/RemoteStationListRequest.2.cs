using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// COM request of 'RemoteStationList' in the environment.
    /// </summary>
    [Guid("117be921-1001-4d63-84a6-74f19099d4f4")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RemoteStationListRequest : IRemoteStationListRequest
    {
        /// <summary>
        /// Clerk number for the service to do lookup.
        /// </summary>
        public string ClerkID { get; set; }

        /// <summary>
        /// Terminal ID for service to execute commands against.
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// Maps RemoteStationListRequest from dynamic object.
        /// </summary>
        /// <param name="source">Dynamic object.</param>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error($"Type RemoteStationListRequest MapFromSource source object is null.");
                return;
            }

            ClerkID = source.ClerkID;
            TerminalId = source.TerminalId;
        }

        /// <summary>
        /// Maps RemoteStationListRequest to SOAP request.
        /// </summary>
        /// <returns>ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationListRequest</returns>
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationListRequest MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationListRequest()
            {
                ClerkID = this.ClerkID,
                TerminalId = this.TerminalId,
            };
        }

        /// <summary>
        /// Maps empty source setting the RemoteStationListRequest members.
        /// </summary>
        /// <param name="source">Dynamic object that will need the member set then returned as a COM object.</param>
        /// <returns>Dynamic object with values set.</returns>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.ClerkID = this.ClerkID;
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
