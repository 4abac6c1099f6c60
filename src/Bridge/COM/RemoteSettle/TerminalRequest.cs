/*
 * Converts a terminal identifier between a COM-facing object and the settlement service's request:
 * MapFromSource reads it from any object with a TerminalId member, MapToSource builds a fresh
 * service request, and MapToEmptySource writes it into one the caller supplies.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("ce73f414-734b-47cf-8ffc-50a8bb026d43")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TerminalRequest : ITerminalRequest
    {
        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type TerminalRequest MapFromSource source object is null.");
                return;
            }

            TerminalId = source.TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalRequest MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalRequest
            {
                TerminalId = TerminalId
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.TerminalId = TerminalId;

            return source;
        }
    }
}
