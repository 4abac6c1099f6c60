using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// A COM environment request to request the 'Current Status'.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("f007d697-e5d0-4e6d-93c1-75c799f0d859")]
    public class GetCurrentStatusRequest : IGetCurrentStatusRequest
    {
        /// <summary>
        /// Terminal ID for service to execute commands against.
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// Maps GetCurrentStatusRequest from dynamic object.
        /// </summary>
        /// <param name="source">Dynamic object.</param>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error($"Type GetCurrentStatusRequest MapFromSource source object is null.");
                return;
            }

            TerminalId = source.TerminalId;
        }

        /// <summary>
        /// Maps GetCurrentStatusRequest to SOAP request.
        /// </summary>
        /// <returns>ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetCurrentStatusRequest</returns>
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetCurrentStatusRequest MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetCurrentStatusRequest()
            {
                TerminalId = this.TerminalId
            };
        }

        /// <summary>
        /// Maps empty source setting the GetCurrentStatusRequest members.
        /// </summary>
        /// <param name="source">Dynamic object that will need the member set then returned as a COM object.</param>
        /// <returns>Dynamic object with values set.</returns>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
